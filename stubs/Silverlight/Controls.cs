// Stand-in for Silverlight 2's controls (System.Windows.Controls and its Primitives); see
// Application.cs.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public UIElement Content { get; set; }

        internal override IEnumerable<UIElement> ChildElements => new[] { Content };
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public object Content { get; set; }

        internal override IEnumerable<UIElement> ChildElements => new[] { Content as UIElement };
    }

    public class UIElementCollection : Collection<UIElement>
    {
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public UIElementCollection Children { get; } = new UIElementCollection();

        internal override IEnumerable<UIElement> ChildElements => Children;
    }

    public class Grid : Panel
    {
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = new DependencyProperty();

        public static readonly DependencyProperty TopProperty = new DependencyProperty();

        public static readonly DependencyProperty ZIndexProperty = new DependencyProperty();

        public static double GetLeft(UIElement element)
        {
            return (double)(element.GetValue(LeftProperty) ?? 0.0);
        }

        public static void SetLeft(UIElement element, double length)
        {
            element.SetValue(LeftProperty, length);
        }

        public static double GetTop(UIElement element)
        {
            return (double)(element.GetValue(TopProperty) ?? 0.0);
        }

        public static void SetTop(UIElement element, double length)
        {
            element.SetValue(TopProperty, length);
        }
    }

    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        public UIElement Child { get; set; }

        internal override IEnumerable<UIElement> ChildElements => new[] { Child };
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class TextBox : Control
    {
        /// <summary>
        /// Setting Text raises no TextChanged here, unlike Silverlight's TextBox.
        /// </summary>
        public string Text { get; set; } = "";
    }

    public class ListBox : Control
    {
        public IEnumerable ItemsSource { get; set; }
    }

    public class ProgressBar : Control
    {
        /// <summary>
        /// Any value is kept here, while Silverlight's ProgressBar holds Value between its Minimum
        /// and Maximum, 0 and 100 by default.
        /// </summary>
        public double Value { get; set; }
    }

    public class Button : ButtonBase
    {
    }

    public enum MediaElementState
    {
        Closed,
        Opening,
        Playing,
        Paused,
        Stopped
    }

    /// <summary>
    /// Nothing is played. A Source that the view gives is opened when the element loads: a file found in
    /// the game's folder downloads at once, opens and, a blank placeholder having no length, ends; a file
    /// not found fails. SetSource, Play, Pause and Stop keep their state and raise nothing.
    /// </summary>
    public class MediaElement : FrameworkElement
    {
        public Uri Source { get; set; }

        public bool AutoPlay { get; set; } = true;

        public bool IsMuted { get; set; }

        public TimeSpan Position { get; set; }

        public double DownloadProgress { get; private set; }

        public MediaElementState CurrentState { get; private set; }

        public event RoutedEventHandler DownloadProgressChanged;

        public event RoutedEventHandler MediaOpened;

        public event RoutedEventHandler MediaEnded;

        public event EventHandler<ExceptionRoutedEventArgs> MediaFailed;

        public void SetSource(Stream stream)
        {
            // The stream is ignored here, where Silverlight would open and read it.
            CurrentState = AutoPlay ? MediaElementState.Playing : MediaElementState.Stopped;
        }

        public void Play()
        {
            CurrentState = MediaElementState.Playing;
        }

        public void Pause()
        {
            CurrentState = MediaElementState.Paused;
        }

        public void Stop()
        {
            CurrentState = MediaElementState.Stopped;
            Position = TimeSpan.Zero;
        }

        /// <summary>
        /// What the plug-in does when the media reaches its end.
        /// </summary>
        public void RaiseMediaEnded()
        {
            CurrentState = MediaElementState.Paused;
            MediaEnded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
        }

        internal override void OnLoaded()
        {
            base.OnLoaded();
            if (Source == null)
            {
                return;
            }
            if (!File.Exists(Application.ContentPath(Source)))
            {
                MediaFailed?.Invoke(this, new ExceptionRoutedEventArgs { OriginalSource = this, ErrorException = new FileNotFoundException(null, Source.OriginalString) });
                return;
            }
            DownloadProgress = 1;
            DownloadProgressChanged?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            CurrentState = MediaElementState.Opening;
            MediaOpened?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            if (AutoPlay)
            {
                CurrentState = MediaElementState.Playing;
                RaiseMediaEnded();
            }
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>
        /// What the plug-in does when the player clicks the button.
        /// </summary>
        public virtual void RaiseClick()
        {
            // Click comes with no check that the button is enabled, whereas a disabled Silverlight
            // button raises none.
            Click?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
        }
    }

    public class ToggleButton : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;

        public override void RaiseClick()
        {
            // No Checked or Unchecked event follows the toggle here, unlike Silverlight's
            // ToggleButton.
            IsChecked = IsChecked != true;
            base.RaiseClick();
        }
    }
}
