using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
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

        public static string State(Control control)
        {
            var root = (FrameworkElement)VisualTreeHelper.GetChild(control, 0);
            return ((VisualStateGroup)root.VisualStateGroups[0]).CurrentState?.Name;
        }
    }
}
