// The host: a stand-in for the browser and its Silverlight plug-in, which cannot be had here. It
// creates the game's App, raises Startup and takes RootVisual as the plug-in's content, then plays the
// player's mouse and keyboard, one command a line from standard input, and prints what the player sees:
//   click NAME      the element of that name: a button is clicked, any other element gets
//                   MouseLeftButtonDown
//   move X Y        the pointer moves to (X, Y) on the page: MouseMove on the root visual, MouseEnter
//                   on each visible element whose box the pointer has just entered
//   type NAME TEXT  sets that TextBox's Text
//   wait N          N seconds pass in real time; running timers tick once per Interval
//   show            visual states, named texts, list items and what stands on each Canvas
// An exception that escapes a handler goes to Application.UnhandledException; where no handler marks
// it handled, the host stops with it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Host
{
    public static class Program
    {
        private static FrameworkElement root;
        private static Point pointer = new Point(double.NaN, double.NaN);

        public static void Main()
        {
            var app = new Bubbles.App();
            app.Host.Content.ScreenWidth = 1600;
            app.Host.Content.ScreenHeight = 900;
            app.RaiseStartup();
            root = (FrameworkElement)app.RootVisual;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                if (words[0] == "wait")
                {
                    for (int step = 0; step < int.Parse(words[1]) * 10; step++)
                    {
                        Thread.Sleep(100);
                        Application.Run(() => DispatcherTimer.Advance(TimeSpan.FromMilliseconds(100)));
                    }
                }
                else
                {
                    Application.Run(() => Execute(words));
                }
            }
        }

        private static void Execute(string[] words)
        {
            switch (words[0])
            {
                case "click":
                    var element = Find(words[1]);
                    if (element is ButtonBase button)
                    {
                        button.RaiseClick();
                    }
                    else
                    {
                        element.RaiseMouseLeftButtonDown(new MouseButtonEventArgs(pointer));
                    }
                    break;
                case "move":
                    var from = pointer;
                    pointer = new Point(double.Parse(words[1]), double.Parse(words[2].Trim()));
                    var args = new MouseEventArgs(pointer);
                    root.RaiseMouseMove(args);
                    foreach (var (entered, box) in Boxes(root, new Rect(0, 0, root.Width, root.Height)).ToList())
                    {
                        if (box.Contains(pointer) && !box.Contains(from))
                        {
                            entered.RaiseMouseEnter(args);
                        }
                    }
                    break;
                case "type":
                    ((TextBox)Find(words[1])).Text = words.Length > 2 ? words[2] : "";
                    break;
                case "show":
                    Show(root, null);
                    break;
                default:
                    throw new ArgumentException("Unknown command: " + words[0]);
            }
        }

        private static IEnumerable<FrameworkElement> Tree(DependencyObject element)
        {
            yield return (FrameworkElement)element;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                foreach (var inner in Tree(VisualTreeHelper.GetChild(element, i)))
                {
                    yield return inner;
                }
            }
        }

        private static FrameworkElement Find(string name)
        {
            return Tree(root).FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException("No element named " + name);
        }

        /// <summary>
        /// The visible elements and their boxes on the page: an element on a Canvas has its Canvas.Left
        /// and Canvas.Top from the canvas's corner, with its Width and Height; others share their parent's.
        /// </summary>
        private static IEnumerable<(UIElement, Rect)> Boxes(UIElement element, Rect box)
        {
            if (element.Visibility == Visibility.Collapsed)
            {
                yield break;
            }
            yield return (element, box);
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = (FrameworkElement)VisualTreeHelper.GetChild(element, i);
                var childBox = element is Canvas
                    ? new Rect(box.X + Canvas.GetLeft(child), box.Y + Canvas.GetTop(child), child.Width, child.Height)
                    : box;
                foreach (var inner in Boxes(child, childBox))
                {
                    yield return inner;
                }
            }
        }

        private static void Show(FrameworkElement element, Canvas canvas)
        {
            string label = element.GetType().Name + (element.Name == null ? "" : " " + element.Name);
            if (canvas != null)
            {
                Console.WriteLine("{0} on {1}: ({2}, {3}) {4}x{5}", label, canvas.Name, Canvas.GetLeft(element), Canvas.GetTop(element), element.Width, element.Height);
            }
            if (element is Control && VisualTreeHelper.GetChildrenCount(element) > 0)
            {
                var content = (FrameworkElement)VisualTreeHelper.GetChild(element, 0);
                foreach (VisualStateGroup group in content.VisualStateGroups)
                {
                    Console.WriteLine("{0} state: {1}", label, group.CurrentState?.Name ?? "(none)");
                }
            }
            if (element.Name != null && element is TextBlock textBlock)
            {
                Console.WriteLine("{0}: {1}", label, textBlock.Text);
            }
            if (element.Name != null && element is TextBox textBox)
            {
                Console.WriteLine("{0}: {1}", label, textBox.Text);
            }
            if (element is ListBox listBox)
            {
                Console.WriteLine("{0}:", label);
                foreach (var item in listBox.ItemsSource ?? new object[0])
                {
                    Console.WriteLine("  " + string.Join(" ", item.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(item))));
                }
            }
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                Show((FrameworkElement)VisualTreeHelper.GetChild(element, i), element as Canvas);
            }
        }

        private struct Rect
        {
            public Rect(double x, double y, double width, double height)
            {
                X = x;
                Y = y;
                Width = width;
                Height = height;
            }

            public double X { get; }

            public double Y { get; }

            public double Width { get; }

            public double Height { get; }

            public bool Contains(Point point)
            {
                return point.X >= X && point.X < X + Width && point.Y >= Y && point.Y < Y + Height;
            }
        }
    }
}
