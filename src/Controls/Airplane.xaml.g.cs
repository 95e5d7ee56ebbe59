#pragma warning disable 1591

namespace Bubbles.Controls {
    
    
    /// <summary>
    /// Airplane
    /// </summary>
    public partial class Airplane : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard FlyStoryboard;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Canvas PlaneCanvas;
        
        internal System.Windows.Controls.Canvas canvas2;
        
        internal System.Windows.Controls.Canvas canvas1;
        
        internal System.Windows.Controls.Canvas canvas;
        
        internal System.Windows.Controls.Grid PlaneBannerCanvas;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/Bubbles;component/Controls/Airplane.xaml", System.UriKind.Relative));
            this.FlyStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("FlyStoryboard")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.PlaneCanvas = ((System.Windows.Controls.Canvas)(this.FindName("PlaneCanvas")));
            this.canvas2 = ((System.Windows.Controls.Canvas)(this.FindName("canvas2")));
            this.canvas1 = ((System.Windows.Controls.Canvas)(this.FindName("canvas1")));
            this.canvas = ((System.Windows.Controls.Canvas)(this.FindName("canvas")));
            this.PlaneBannerCanvas = ((System.Windows.Controls.Grid)(this.FindName("PlaneBannerCanvas")));
        }
    }
}

#pragma warning restore 1591
