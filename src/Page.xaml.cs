/*
 * Runs a timed bubble-popping round. When the splash video ends or fails, the handler loads the
 * music and pop sound, creates the one-second timer and adds the pointer sprite, so StartGame and
 * Page_MouseMove depend on that handler having run. StartGame resets the score and clock and
 * places one bubble. Touching a bubble scores a point and pops it, and when its pop animation
 * completes it is removed and a new bubble is added, so only one bubble is live at a time. Each
 * timer tick counts down, and reaching zero calls EndGame, which switches to the GameOver state
 * and hands the score to HiScore.LoadScore.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Resources;
using System.Windows.Threading;
using Bubbles.Controls;

namespace Bubbles
{
    public partial class Page : UserControl
    {
        /// <summary>
        /// Round length in seconds; each one-second tick subtracts one, so 30 gives 30 ticks.
        /// </summary>
        private int maxSeconds = 30;
        private DispatcherTimer timer;
        private Niddle player;
        private bool running;
        private Random randomGenerator;
        private int score;
        private int secondsLeft;
        /// <summary>
        /// Remembered so the next bubble never appears in the same spot twice in a row.
        /// </summary>
        private Point lastBubblePosition;
        private Point[] possibleBubblePositions;

        public Page()
        {
            InitializeComponent();

            Application.Current.Host.Content.FullScreenChanged += new System.EventHandler(this.Content_FullScreenChanged);

            // The grid is fixed, so it is computed once here rather than for every bubble.
            possibleBubblePositions = GenerateBubblePositions();



            this.Loaded += new System.Windows.RoutedEventHandler(this.Page_Loaded);
            this.MouseMove += new System.Windows.Input.MouseEventHandler(this.Page_MouseMove);
        }

        /// <summary>
        /// Generates possible bubble positions, this is done so that one knows there is no chance not to get a bubble.
        /// </summary>
        private Point[] GenerateBubblePositions()
        {
            var returnList = new List<Point>();
            // x runs 100, 200 … 700 (7 values) and y runs 100 … 400 (4 values), giving a grid of
            // 28 points that keeps a 100-unit margin from the left and top edges.
            const int maxX = 800, maxY = 500, padding = 100, iteratorValue = 100;

            for (int i = padding; i < maxX; i += iteratorValue)
            {
                for (int j = padding; j < maxY; j += iteratorValue)
                {
                    returnList.Add(new Point(i, j));
                }
            }

            return returnList.ToArray();
        }

        public void StartGame()
        {
            VisualStateManager.GoToState(this, "Playing", true);
            running = true;
            RemoveAllBubbles();
            // Must be created before AddBubble, which draws positions from it.
            randomGenerator = new Random();
            secondsLeft = maxSeconds;
            score = 0;
            // The system cursor is hidden because the player sprite follows the mouse during play.
            this.Cursor = Cursors.None;
            timer.Start();
            SetTopMenuTexts();
            AddBubble();

            AirplaneStoryboard.Begin();
        }

        public void ShowMenu()
        {
            EndGameAndShowMenu();
        }

        private void AddBubble()
        {
            var newBubble = new Bubble();
            var newBubblePosition = GetNewBubblePosition(newBubble, possibleBubblePositions);
            newBubble.Position = newBubblePosition;
            lastBubblePosition = newBubblePosition;
            // Collision scores and pops the bubble; PopCompleted later removes it and adds the
            // next one.
            newBubble.Collision += new MouseEventHandler(bubble_MouseEnter);
            newBubble.PopCompleted += new EventHandler(bubble_PopCompleted);
            GameSurface.Children.Add(newBubble);
        }

        protected void bubble_PopCompleted(Object sender, EventArgs e)
        {
            GameSurface.Children.Remove(sender as Bubble);
            // After the round ends, a bubble that finishes popping is removed without being
            // replaced.
            if (running)
                AddBubble();
        }

        protected void bubble_MouseEnter(Object sender, MouseEventArgs e)
        {
            Bubble bubble = sender as Bubble;
            if (bubble != null && running)
            {
                // Detached first so that further collisions while the pop animation runs cannot
                // score the same bubble again.
                bubble.Collision -= new MouseEventHandler(this.bubble_MouseEnter);
                bubble.Pop();
                PlayPopSound();
                score++;
                SetTopMenuTexts();
                ScoreFlashStoryboard.Begin();
            }
        }

        private void EndGame()
        {
            VisualStateManager.GoToState(this, "GameOver", true);
            this.Cursor = Cursors.Arrow;
            running = false;
            timer.Stop();
            // Unlike EndGameAndShowMenu, this path passes the final score on to HiScore.
            HiScore.LoadScore(this, score);
        }

        private void EndGameAndShowMenu()
        {
            VisualStateManager.GoToState(this, "Menu", true);
            this.Cursor = Cursors.Arrow;
            running = false;
            timer.Stop();
        }

        private void RemoveAllBubbles()
        {
            // PopCompleted is detached before each removal so that a bubble still mid-pop cannot
            // add a replacement once the board is cleared.
            for (int i = 0; i < GameSurface.Children.Count; i++)
            {
                if (GameSurface.Children[i] is Bubble)
                {
                    (GameSurface.Children[i] as Bubble).PopCompleted -= new EventHandler(bubble_PopCompleted);
                    GameSurface.Children.Remove(GameSurface.Children[i]);
                }
            }
        }

        private void SetTopMenuTexts()
        {
            TimeTextBlock.Text = secondsLeft.ToString();
            ScoreTextBlock.Text = score.ToString();
        }

        /// <summary>
        /// Gets a new position for a bubble with the random generator that isnt outside the area
        /// </summary>
        /// <param name="bubble">The bubble that are generetad the new position for</param>
        /// <returns>The new position Point</returns>
        [Obsolete("Please use the other method and specify which points the bubbles can be in", false)]
        private Point GetNewBubblePosition(Bubble bubble)
        {
            // Clamps each coordinate to stay at least one bubble size inside the surface. For
            // example, a width of 800 with a bubble width of 50 turns a draw of 790 into 750.
            double newLeft = randomGenerator.NextDouble() * GameSurface.Width;
            double newTop = randomGenerator.NextDouble() * GameSurface.Height;

            if (newLeft < bubble.Width)
            {
                newLeft = bubble.Width;
            }
            else if (newLeft > GameSurface.Width - bubble.Width)
            {
                newLeft = GameSurface.Width - bubble.Width;
            }

            if (newTop < bubble.Height)
            {
                newTop = bubble.Height;
            }
            else if (newTop > GameSurface.Height - bubble.Height)
            {
                newTop = GameSurface.Height - bubble.Height;
            }

            return new Point(newLeft, newTop);
        }

        private Point GetNewBubblePosition(Bubble bubble, Point[] positions)
        {
            // Next's upper bound is exclusive, so the index ranges from 0 to Count-1. The loop
            // draws again whenever it hits the previous position, so it needs at least two
            // distinct points to finish; the generated grid has 28.
            Point newPoint = positions[randomGenerator.Next(0, positions.Count())];
            while (newPoint.Equals(lastBubblePosition))
            {
                newPoint = positions[randomGenerator.Next(0, positions.Count())];
            }
            return newPoint;
        }

        private void PlayPopSound()
        {
            // Stopping first rewinds the clip, so rapid pops each restart the sound from the
            // beginning.
            PopSoundMediaElement.Stop();
            PopSoundMediaElement.Play();
        }

        #region SplashScreen and content loading
        private void SplashMovie_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            // On failure the opened and ended handlers are called directly, so the game still
            // loads; neither handler reads its arguments.
            SplashMovie_MediaOpened(null, null);
            SplashMovie_MediaEnded(null, null);
        }

        private void SplashMovie_DownloadProgressChanged(object sender, RoutedEventArgs e)
        {
            // DownloadProgress runs from 0 to 1, so it is scaled by 100 for the bar.
            SplashProgressBar.Value = ((e.OriginalSource as MediaElement).DownloadProgress * 100);
        }

        private void SplashMovie_MediaOpened(object sender, RoutedEventArgs e)
        {
            SplashProgressBar.Visibility = Visibility.Collapsed;
        }

        private void SplashMovie_MediaEnded(object sender, RoutedEventArgs e)
        {
            SplashVideoGrid.Visibility = Visibility.Collapsed;
            SkyStoryboard.Begin();
            BalloonTailIdleStoryboard.Begin();
            VisualStateManager.GoToState(this, "SplashScreen", true);

            StreamResourceInfo backgroundMusic = Application.GetResourceStream(new Uri("Media/Kids3.mp3", UriKind.Relative));
            BackgroundMusic.SetSource(backgroundMusic.Stream);

            StreamResourceInfo popsound = Application.GetResourceStream(new Uri("Media/baloon_pop.mp3", UriKind.Relative));

            PopSoundMediaElement.AutoPlay = false;
            PopSoundMediaElement.SetSource(popsound.Stream);

            //setting up the timer, but not actually starting it before they click play
            timer = new System.Windows.Threading.DispatcherTimer();
            // One second per tick, matching the secondsLeft countdown.
            timer.Interval = new TimeSpan(0, 0, 0, 1, 0);
            timer.Tick += new EventHandler(timer_Tick);

            player = new Niddle();
            // The sprite starts off the surface at -200 and is moved only by Page_MouseMove while
            // a round runs. Its ZIndex of 1000 keeps it above the bubbles.
            player.SetValue(Canvas.LeftProperty, Convert.ToDouble(-200));
            player.SetValue(Canvas.ZIndexProperty, 1000);
            GameSurface.Children.Add(player);
        }
        #endregion SplashScreen

        #region event handlers
        protected void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            secondsLeft--;
            SetTopMenuTexts();
            TimeTickStoryboard.Begin();
            // The check uses <= rather than ==, so the round also ends if the count is already at
            // or below zero.
            if (secondsLeft <= 0)
            {
                EndGame();
            }
        }

        private void Page_MouseMove(object sender, MouseEventArgs e)
        {
            if (running)
            {
                player.SetValue(Canvas.LeftProperty, e.GetPosition(GameSurface).X);
                player.SetValue(Canvas.TopProperty, e.GetPosition(GameSurface).Y);
            }
        }

        private void StartButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            StartGame();
        }

        private void ClickToStartTextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            VisualStateManager.GoToState(this, "Menu", true);
        }

        private void HiScoreButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Ends the round so the GameOver state and the scores are shown.
            EndGame();
        }

        private void MenuButton_Click(object sender, RoutedEventArgs e)
        {
            EndGameAndShowMenu();
        }

        private void CreditsButton_Click(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "Credits", true);
        }

        private void FullscreenButton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Host.Content.IsFullScreen = !Application.Current.Host.Content.IsFullScreen;
        }

        private void MusicToggleButton_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton tb = sender as ToggleButton;
            // IsChecked is nullable; checked means sound is on, so both the music and the pop
            // sound are muted when it is unchecked.
            if (tb.IsChecked.HasValue)
            {
                BackgroundMusic.IsMuted = !tb.IsChecked.Value;
                PopSoundMediaElement.IsMuted = !tb.IsChecked.Value;
            }
        }

        #endregion event handlers

        //used to loop the background music
        private void BackgroundMusic_MediaEnded(object sender, RoutedEventArgs e)
        {
            // Rewinding to zero and playing again makes the music loop.
            BackgroundMusic.Pause();
            BackgroundMusic.Position = TimeSpan.FromSeconds(0);
            BackgroundMusic.Play();
        }

        protected void Content_FullScreenChanged(object sender, EventArgs e)
        {
            if (Application.Current.Host.Content.IsFullScreen)
            {
                double windowWidth = Application.Current.Host.Content.ActualWidth;
                double windowHeight = Application.Current.Host.Content.ActualHeight;

                // Example: a 1600×900 window over an 800×500 page gives scaleX 2 and scaleY 1.8.
                // The smaller value, 1.8, is applied to both axes so the whole page fits.
                double scaleX = windowWidth / this.ActualWidth;
                double scaleY = windowHeight / this.ActualHeight;
                double scale = Math.Min(scaleX, scaleY);

                this.layoutScale.ScaleX = scale;
                this.layoutScale.ScaleY = scale;

                // Note that the scale is the same for both X and Y 
                //      which is required to prevent the aspect ratio
                //      from changing. 

                if (scaleX > scaleY)
                {
                    // With the example above: (1600 − 0.9 × 1600) / 2 = 80, which centres the
                    // 1440-wide scaled page horizontally. Only a horizontal offset is ever set.
                    double newOffset = ((windowWidth - (scaleY / scaleX) * windowWidth) / 2.0);
                    this.layoutTranslate.X = newOffset;
                }
            }
            else
            {
                // Leaving full screen restores the page's natural size and removes the centring
                // offset.
                this.layoutScale.ScaleX = 1;
                this.layoutScale.ScaleY = 1;
                this.layoutTranslate.X = 0;
            }
        }
    }
}
