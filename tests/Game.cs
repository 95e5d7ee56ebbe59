using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Bubbles.Controls;
using Xunit;

// The game's App is one per run (Application.Current), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bubbles.Tests
{
    /// <summary>
    /// Starts the game and plays it as the host does.
    /// </summary>
    internal static class Game
    {
        public static Page Start()
        {
            IsolatedStorageSettings.ApplicationSettings.Clear();
            var app = new App();
            app.Host.Content.ScreenWidth = 1600;
            app.Host.Content.ScreenHeight = 900;
            app.RaiseStartup();
            return (Page)app.RootVisual;
        }

        public static void Click(FrameworkElement scope, string name)
        {
            var element = (UIElement)scope.FindName(name);
            Application.Run(() =>
            {
                if (element is ButtonBase button)
                {
                    button.RaiseClick();
                }
                else
                {
                    element.RaiseMouseLeftButtonDown(new MouseButtonEventArgs(new Point()));
                }
            });
        }

        public static Bubble Balloon(Page page)
        {
            return page.GameSurface.Children.OfType<Bubble>().Single();
        }

        /// <summary>
        /// The pointer moves onto the balloon's centre, entering its box.
        /// </summary>
        public static void Enter(Page page, Bubble balloon)
        {
            var args = new MouseEventArgs(balloon.Position);
            Application.Run(() =>
            {
                page.RaiseMouseMove(args);
                balloon.BalloonBody.RaiseMouseEnter(args);
            });
        }

        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
            {
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// What the game writes to standard output (its message boxes) while the action runs, and
        /// until the output holds the awaited text.
        /// </summary>
        public static string Output(Action action, string awaited = "")
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
                WaitFor(() => output.ToString().Contains(awaited));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        public static string State(Control control)
        {
            var root = (FrameworkElement)VisualTreeHelper.GetChild(control, 0);
            return ((VisualStateGroup)root.VisualStateGroups[0]).CurrentState?.Name;
        }
    }
}
