// Stand-in for Silverlight 2's input, media, animation, shapes and tree helper (System.Windows.Input,
// System.Windows.Media and the namespaces under it); see Application.cs.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

namespace System.Windows.Input
{
    public sealed class Cursor
    {
        private readonly string name;

        internal Cursor(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public static class Cursors
    {
        public static Cursor Arrow { get; } = new Cursor("Arrow");

        public static Cursor None { get; } = new Cursor("None");
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class MouseEventArgs : RoutedEventArgs
    {
        private readonly Point position;

        /// <param name="position">The pointer on the page.</param>
        public MouseEventArgs(Point position)
        {
            this.position = position;
        }

        /// <summary>
        /// With no layout, an element's place is its Canvas.Left and Canvas.Top.
        /// </summary>
        public Point GetPosition(UIElement relativeTo)
        {
            return relativeTo == null ? position : new Point(position.X - Canvas.GetLeft(relativeTo), position.Y - Canvas.GetTop(relativeTo));
        }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public MouseButtonEventArgs(Point position)
            : base(position)
        {
        }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public class Brush : DependencyObject
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class GradientStop : DependencyObject
    {
        public Color Color { get; set; }
    }

    [ContentProperty("GradientStops")]
    public class LinearGradientBrush : Brush
    {
        public Collection<GradientStop> GradientStops { get; } = new Collection<GradientStop>();
    }

    public class Transform : DependencyObject
    {
    }

    public class RotateTransform : Transform
    {
        public double Angle { get; set; }
    }

    public class ScaleTransform : Transform
    {
        public double ScaleX { get; set; } = 1;

        public double ScaleY { get; set; } = 1;
    }

    public class TranslateTransform : Transform
    {
        public double X { get; set; }

        public double Y { get; set; }
    }

    [ContentProperty("Children")]
    public class TransformGroup : Transform
    {
        public Collection<Transform> Children { get; } = new Collection<Transform>();
    }

    public static class VisualTreeHelper
    {
        public static int GetChildrenCount(DependencyObject reference)
        {
            return ((UIElement)reference).ChildElements.Count(c => c != null);
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((UIElement)reference).ChildElements.Where(c => c != null).ElementAt(childIndex);
        }
    }
}

namespace System.Windows.Media.Animation
{
    public enum ClockState
    {
        Active,
        Filling,
        Stopped
    }

    /// <summary>
    /// No animation time passes: a storyboard that begins runs to its end at once, completes and holds
    /// its end.
    /// </summary>
    public class Storyboard : DependencyObject
    {
        private ClockState state = ClockState.Stopped;

        public event EventHandler Completed;

        public void Begin()
        {
            state = ClockState.Filling;
            // Completed runs inside Begin, before Begin returns. Silverlight raises it later from
            // the animation clock, never within the Begin call.
            Completed?.Invoke(this, EventArgs.Empty);
        }

        public ClockState GetCurrentState()
        {
            return state;
        }
    }
}

namespace System.Windows.Shapes
{
    public class Path : FrameworkElement
    {
        public Media.Brush Fill { get; set; }

        public Media.Brush Stroke { get; set; }
    }
}
