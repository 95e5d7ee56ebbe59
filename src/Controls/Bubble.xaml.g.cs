#pragma warning disable 1591

namespace Bubbles.Controls {
    
    
    /// <summary>
    /// Bubble
    /// </summary>
    public partial class Bubble : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard LivingStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard PopStoryboard;
        
        internal System.Windows.VisualStateGroup BubbleStates;
        
        internal System.Windows.VisualState Normal;
        
        internal System.Windows.VisualState Bad;
        
        internal System.Windows.VisualState Bonus;
        
        internal System.Windows.Controls.Grid BalloonGrid;
        
        internal System.Windows.Shapes.Path BalloonTail;
        
        internal System.Windows.Shapes.Path BalloonBody;
        
        internal System.Windows.Media.GradientStop BalloonFaceColor;
        
        internal System.Windows.Controls.Grid BadBalloonGrid;
        
        internal System.Windows.Shapes.Path BadBalloonBody;
        
        internal System.Windows.Media.GradientStop BalloonFaceColor1;
        
        internal System.Windows.Shapes.Path HardPath;
        
        internal System.Windows.Shapes.Path popPath;

        internal System.Windows.Media.RotateTransform rotateTransform;
        
        internal System.Windows.Media.GradientStop PopPathFaceColor;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Bubbles;component/Controls/Bubble.xaml", System.UriKind.Relative));
            this.LivingStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("LivingStoryboard")));
            this.PopStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("PopStoryboard")));
            this.BubbleStates = ((System.Windows.VisualStateGroup)(this.FindName("BubbleStates")));
            this.Normal = ((System.Windows.VisualState)(this.FindName("Normal")));
            this.Bad = ((System.Windows.VisualState)(this.FindName("Bad")));
            this.Bonus = ((System.Windows.VisualState)(this.FindName("Bonus")));
            this.BalloonGrid = ((System.Windows.Controls.Grid)(this.FindName("BalloonGrid")));
            this.BalloonTail = ((System.Windows.Shapes.Path)(this.FindName("BalloonTail")));
            this.BalloonBody = ((System.Windows.Shapes.Path)(this.FindName("BalloonBody")));
            this.BalloonFaceColor = ((System.Windows.Media.GradientStop)(this.FindName("BalloonFaceColor")));
            this.BadBalloonGrid = ((System.Windows.Controls.Grid)(this.FindName("BadBalloonGrid")));
            this.BadBalloonBody = ((System.Windows.Shapes.Path)(this.FindName("BadBalloonBody")));
            this.BalloonFaceColor1 = ((System.Windows.Media.GradientStop)(this.FindName("BalloonFaceColor1")));
            this.HardPath = ((System.Windows.Shapes.Path)(this.FindName("HardPath")));
            this.popPath = ((System.Windows.Shapes.Path)(this.FindName("popPath")));
            this.rotateTransform = ((System.Windows.Media.RotateTransform)(this.FindName("rotateTransform")));
            this.PopPathFaceColor = ((System.Windows.Media.GradientStop)(this.FindName("PopPathFaceColor")));
        }
    }
}

#pragma warning restore 1591
