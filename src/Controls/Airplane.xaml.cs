/*
 * Code-behind for a plane control that starts its fly storyboard from XAML as soon as the control
 * has loaded into the visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Bubbles.Controls
{
    public partial class Airplane : UserControl
    {
        public Airplane()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(Airplane_Loaded);
        }

        protected void Airplane_Loaded(object sender, RoutedEventArgs e)
        {   
            this.FlyStoryboard.Begin();
        }
    }
}
