/*
 * Code-behind for a control that only loads its XAML canvas and transforms.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Bubbles.Controls
{
    public partial class Niddle : UserControl
    {
        public Niddle()
        {
            InitializeComponent();
        }
    }
}
