// Stand-in for Silverlight 2's element base types, visual states and message box (System.Windows);
// see Application.cs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public override string ToString()
        {
            return X + "," + Y;
        }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; set; }
    }

    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
        public Exception ErrorException { get; set; }
    }

    public sealed class DependencyProperty
    {
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public void SetValue(DependencyProperty dp, object value)
        {
            values[dp] = value;
        }

        /// <summary>
        /// An unset property gives null in this stub, where Silverlight gives the property's
        /// default value.
        /// </summary>
        public object GetValue(DependencyProperty dp)
        {
            values.TryGetValue(dp, out object value);
            return value;
        }
    }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }

        public Transform RenderTransform { get; set; }

        public event MouseEventHandler MouseMove;

        public event MouseEventHandler MouseEnter;

        public event MouseButtonEventHandler MouseLeftButtonDown;

        public void RaiseMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        public void RaiseMouseEnter(MouseEventArgs e)
        {
            MouseEnter?.Invoke(this, e);
        }

        /// <summary>
        /// Only this element's own handlers run in this stub, whereas in Silverlight
        /// MouseLeftButtonDown and MouseMove bubble up to the parent elements as well.
        /// </summary>
        public void RaiseMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            MouseLeftButtonDown?.Invoke(this, e);
        }

        internal virtual IEnumerable<UIElement> ChildElements => Enumerable.Empty<UIElement>();

        /// <summary>
        /// The element and every element under it, each before what it holds.
        /// </summary>
        internal static IEnumerable<UIElement> Tree(UIElement element)
        {
            return new[] { element }.Concat(element.ChildElements.Where(c => c != null).SelectMany(Tree));
        }
    }

    /// <summary>
    /// With no layout, an element's actual size is the size it is given. An element loaded from a
    /// view is the name scope of that view's names.
    /// </summary>
    public class FrameworkElement : UIElement, INameScope
    {
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }

        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public double ActualWidth => Width;

        public double ActualHeight => Height;

        public Cursor Cursor { get; set; }

        public object DataContext { get; set; }

        public IDictionary Resources { get; set; } = new Hashtable();

        /// <summary>
        /// The visual state groups of a control's content root (VisualStateManager.VisualStateGroups
        /// in a view).
        /// </summary>
        public IList VisualStateGroups { get; } = new List<VisualStateGroup>();

        public event RoutedEventHandler Loaded;

        internal virtual void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
        }

        public object FindName(string name)
        {
            names.TryGetValue(name, out object found);
            return found;
        }

        void INameScope.RegisterName(string name, object scopedElement)
        {
            names[name] = scopedElement;
            switch (scopedElement)
            {
                case FrameworkElement element:
                    element.Name = name;
                    break;
                case VisualState state:
                    state.Name = name;
                    break;
            }
        }

        void INameScope.UnregisterName(string name)
        {
            names.Remove(name);
        }
    }

    [ContentProperty("States")]
    public class VisualStateGroup : DependencyObject
    {
        public IList States { get; } = new List<VisualState>();

        public VisualState CurrentState { get; internal set; }
    }

    [ContentProperty("Storyboard")]
    public class VisualState : DependencyObject
    {
        public string Name { get; internal set; }

        public Storyboard Storyboard { get; set; }
    }

    public static class VisualStateManager
    {
        /// <summary>
        /// Makes the named state, found among the groups of the control's content root, its group's
        /// current state, and begins its storyboard; false where there is no such state.
        /// </summary>
        public static bool GoToState(Control control, string stateName, bool useTransitions)
        {
            var root = control.ChildElements.FirstOrDefault() as FrameworkElement;
            foreach (VisualStateGroup group in root?.VisualStateGroups ?? new VisualStateGroup[0])
            {
                foreach (VisualState state in group.States)
                {
                    if (state.Name == stateName)
                    {
                        group.CurrentState = state;
                        state.Storyboard?.Begin();
                        return true;
                    }
                }
            }
            return false;
        }
    }

    public enum MessageBoxButton
    {
        OK,
        OKCancel
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2
    }

    /// <summary>
    /// The dialog's caption and text go to standard output; the player always answers OK.
    /// </summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText)
        {
            return Show(messageText, "", MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("MessageBox [" + caption + "] " + messageText);
            return MessageBoxResult.OK;
        }
    }
}
