#pragma warning disable 1591

namespace Bubbles.Controls {
    
    
    /// <summary>
    /// Niddle
    /// </summary>
    public partial class Niddle : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Canvas NiddleCanvas;
        
        internal System.Windows.Media.RotateTransform rotateTransform;
        
        internal System.Windows.Media.TranslateTransform translateTransform;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Bubbles;component/Controls/Needle.xaml", System.UriKind.Relative));
            this.NiddleCanvas = ((System.Windows.Controls.Canvas)(this.FindName("NiddleCanvas")));
            this.rotateTransform = ((System.Windows.Media.RotateTransform)(this.FindName("rotateTransform")));
            this.translateTransform = ((System.Windows.Media.TranslateTransform)(this.FindName("translateTransform")));
        }
    }
}

#pragma warning restore 1591
