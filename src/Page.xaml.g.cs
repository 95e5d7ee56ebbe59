#pragma warning disable 1591

namespace Bubbles {
    
    
    /// <summary>
    /// Page
    /// </summary>
    public partial class Page : System.Windows.Controls.UserControl {
        
        internal System.Windows.Media.Animation.Storyboard AirplaneStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard ScoreFlashStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard SkyStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard BalloonTailIdleStoryboard;
        
        internal System.Windows.Media.Animation.Storyboard TimeTickStoryboard;
        
        internal System.Windows.Media.ScaleTransform layoutScale;
        
        internal System.Windows.Media.TranslateTransform layoutTranslate;
        
        internal System.Windows.Controls.Canvas GameSurface;
        
        internal System.Windows.Controls.TextBlock ScoreTextBlock;
        
        internal System.Windows.Controls.TextBlock TimeTextBlock;
        
        internal Bubbles.HiScore HiScore;
        
        internal System.Windows.Controls.MediaElement BackgroundMusic;
        
        internal System.Windows.Controls.MediaElement PopSoundMediaElement;
        
        internal System.Windows.Controls.Grid SplashVideoGrid;
        
        internal System.Windows.Controls.ProgressBar SplashProgressBar;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Bubbles;component/Page.xaml", System.UriKind.Relative));
            this.AirplaneStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("AirplaneStoryboard")));
            this.ScoreFlashStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("ScoreFlashStoryboard")));
            this.SkyStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("SkyStoryboard")));
            this.BalloonTailIdleStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("BalloonTailIdleStoryboard")));
            this.TimeTickStoryboard = ((System.Windows.Media.Animation.Storyboard)(this.FindName("TimeTickStoryboard")));
            this.layoutScale = ((System.Windows.Media.ScaleTransform)(this.FindName("layoutScale")));
            this.layoutTranslate = ((System.Windows.Media.TranslateTransform)(this.FindName("layoutTranslate")));
            this.GameSurface = ((System.Windows.Controls.Canvas)(this.FindName("GameSurface")));
            this.ScoreTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("ScoreTextBlock")));
            this.TimeTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("TimeTextBlock")));
            this.HiScore = ((Bubbles.HiScore)(this.FindName("HiScore")));
            this.BackgroundMusic = ((System.Windows.Controls.MediaElement)(this.FindName("BackgroundMusic")));
            this.PopSoundMediaElement = ((System.Windows.Controls.MediaElement)(this.FindName("PopSoundMediaElement")));
            this.SplashVideoGrid = ((System.Windows.Controls.Grid)(this.FindName("SplashVideoGrid")));
            this.SplashProgressBar = ((System.Windows.Controls.ProgressBar)(this.FindName("SplashProgressBar")));
        }
    }
}

#pragma warning restore 1591
