#pragma warning disable 1591

namespace Bubbles {
    
    
    /// <summary>
    /// HiScore
    /// </summary>
    public partial class HiScore : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.Border HiScoreBorder;
        
        internal System.Windows.VisualStateGroup HiScoreStates;
        
        internal System.Windows.VisualState Loading;
        
        internal System.Windows.VisualState ShowScore;
        
        internal System.Windows.VisualState SubmittedScore;
        
        internal System.Windows.VisualState Failed;
        
        internal System.Windows.Controls.Grid ShowScoreGrid;
        
        internal System.Windows.Controls.ListBox HiScoreListBox;
        
        internal System.Windows.Controls.Button submitScoreButton;

        internal System.Windows.Controls.Button playButton;

        internal System.Windows.Controls.TextBlock scoreTextBlock;
        
        internal System.Windows.Controls.TextBox playernameTextbox;
        
        internal System.Windows.Controls.TextBlock submittedScoreTextBlock;
        
        internal System.Windows.Controls.Button MenuButton;
        
        internal System.Windows.Controls.Button TodayHiScoreButton;
        
        internal System.Windows.Controls.Button WeekHiScoreButton;
        
        internal System.Windows.Controls.Button AllTimeHiScoreButton;
        
        internal System.Windows.Controls.TextBlock HiScoreTextBlock;
        
        internal System.Windows.Controls.Grid FailedGrid;
        
        internal System.Windows.Controls.TextBlock textBlock;
        
        internal System.Windows.Controls.Button ___No_Name_;
        
        internal System.Windows.Controls.Grid LoadingGrid;
        
        internal System.Windows.Controls.Border border;
        
        internal System.Windows.Controls.TextBlock LoadingTextBlock;
        
        internal System.Windows.Controls.Canvas LoadingCanvas;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Bubbles;component/Controls/HiScore.xaml", System.UriKind.Relative));
            this.HiScoreBorder = ((System.Windows.Controls.Border)(this.FindName("HiScoreBorder")));
            this.HiScoreStates = ((System.Windows.VisualStateGroup)(this.FindName("HiScoreStates")));
            this.Loading = ((System.Windows.VisualState)(this.FindName("Loading")));
            this.ShowScore = ((System.Windows.VisualState)(this.FindName("ShowScore")));
            this.SubmittedScore = ((System.Windows.VisualState)(this.FindName("SubmittedScore")));
            this.Failed = ((System.Windows.VisualState)(this.FindName("Failed")));
            this.ShowScoreGrid = ((System.Windows.Controls.Grid)(this.FindName("ShowScoreGrid")));
            this.HiScoreListBox = ((System.Windows.Controls.ListBox)(this.FindName("HiScoreListBox")));
            this.submitScoreButton = ((System.Windows.Controls.Button)(this.FindName("submitScoreButton")));
            this.playButton = ((System.Windows.Controls.Button)(this.FindName("playButton")));
            this.scoreTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("scoreTextBlock")));
            this.playernameTextbox = ((System.Windows.Controls.TextBox)(this.FindName("playernameTextbox")));
            this.submittedScoreTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("submittedScoreTextBlock")));
            this.MenuButton = ((System.Windows.Controls.Button)(this.FindName("MenuButton")));
            this.TodayHiScoreButton = ((System.Windows.Controls.Button)(this.FindName("TodayHiScoreButton")));
            this.WeekHiScoreButton = ((System.Windows.Controls.Button)(this.FindName("WeekHiScoreButton")));
            this.AllTimeHiScoreButton = ((System.Windows.Controls.Button)(this.FindName("AllTimeHiScoreButton")));
            this.HiScoreTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("HiScoreTextBlock")));
            this.FailedGrid = ((System.Windows.Controls.Grid)(this.FindName("FailedGrid")));
            this.textBlock = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock")));
            this.___No_Name_ = ((System.Windows.Controls.Button)(this.FindName("___No_Name_")));
            this.LoadingGrid = ((System.Windows.Controls.Grid)(this.FindName("LoadingGrid")));
            this.border = ((System.Windows.Controls.Border)(this.FindName("border")));
            this.LoadingTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("LoadingTextBlock")));
            this.LoadingCanvas = ((System.Windows.Controls.Canvas)(this.FindName("LoadingCanvas")));
        }
    }
}

#pragma warning restore 1591
