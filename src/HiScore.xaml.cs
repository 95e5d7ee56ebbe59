/*
 * Shows the end-of-game score panel, where the player can submit a named score to a SOAP hiscore
 * service and see the top 50 entries for one day, seven days or 3650 days. The owning Page calls
 * LoadScore only after Loaded has run, because Loaded creates the service client and captures the
 * score text template. Every request first switches to the Loading visual state, and the
 * completion handlers then move to ShowScore, SubmittedScore or Failed. A successful submit
 * reloads today's list, and the scoreSubmitted flag tells that reload which state to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Bubbles.Mirolio.Games.WebService.HiscoreService;
using System.Windows.Browser;

namespace Bubbles
{
    public partial class HiScore : UserControl
    {
        /// <summary>
        /// Sent as the game identifier with every list and submit request.
        /// </summary>
        Guid gameId = new Guid("00000000-0000-0000-0000-000000000000");
        int score;
        HiScoreServiceSoapClient hiscoreService;
        Page gamePage;
        string originalScoreText;
        IsolatedStorageSettings appSettings;

        /// <summary>
        /// Set after a successful submit so that the next list reload shows SubmittedScore;
        /// LoadScore clears it for each new game.
        /// </summary>
        bool scoreSubmitted = false;
        public HiScore()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(HiScore_Loaded);
            this.score = 0;
            // Isolated storage settings, which remember the last player name, are only fetched
            // when the HTML bridge is enabled.
            if (HtmlPage.IsEnabled)
            {
                appSettings = IsolatedStorageSettings.ApplicationSettings;
            }
        }

        protected void HiScore_Loaded(object sender, RoutedEventArgs e)
        {
            // The XAML text is kept as a format template containing {0}; reading it once here
            // stops later LoadScore calls from formatting text that was already formatted.
            originalScoreText = this.scoreTextBlock.Text;
            hiscoreService = new HiScoreServiceSoapClient();
            hiscoreService.GetScoreCompleted += new EventHandler<GetScoreCompletedEventArgs>(hiscoreService_GetScoreCompleted);
            hiscoreService.SubmitScoreCompleted += new EventHandler<AsyncCompletedEventArgs>(hiscoreService_SubmitScoreCompleted);
        }

        /// <summary>
        /// Entry point after a game: it stores the page for the Play and Menu buttons, fills in the
        /// score and any saved name, and then requests today's list.
        /// </summary>
        public void LoadScore(Bubbles.Page gamePage, int score)
        {
            this.gamePage = gamePage;
            this.score = score;
            scoreSubmitted = false;
            this.scoreTextBlock.Text = string.Format(originalScoreText, this.score);
            if (appSettings.Contains("UserName"))
            {
                this.playernameTextbox.Text = appSettings["UserName"].ToString();
            }

            TodayHiScoreButton_Click(null, null);
        }

        public void UpdateScore(int numberOfDays)
        {
            VisualStateManager.GoToState(this, "Loading", true);
            // Asks for at most 50 entries for numberOfDays days; the reply arrives in
            // hiscoreService_GetScoreCompleted.
            hiscoreService.GetScoreAsync(gameId, numberOfDays, 50);
        }

        protected void hiscoreService_SubmitScoreCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On success the list is reloaded for today and then shows SubmittedScore; on failure
            // the form is shown again so the player can retry.
            if (e.Error == null)
            {
                scoreSubmitted = true;
                TodayHiScoreButton_Click(null, null);
            }
            else
            {
                VisualStateManager.GoToState(this, "ShowScore", true);
                MessageBox.Show("Ups! Something went wrong, please try submitting your score again");
            }
        }

        protected void hiscoreService_GetScoreCompleted(object sender, GetScoreCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (scoreSubmitted)
                {
                    VisualStateManager.GoToState(this, "SubmittedScore", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "ShowScore", true);
                }

                // Each ScoreEntry is copied into a HiScoreItem row, with Rank becoming Position;
                // both ItemsSource and DataContext point at the new list.
                List<HiScoreItem> data = new List<HiScoreItem>();
                foreach (ScoreEntry se in e.Result)
                {
                    data.Add(new HiScoreItem() {
                        Date = se.Date,
                        Name = se.Username,
                        Position = se.Rank,
                        Score = se.Score
                    });
                }
                this.HiScoreListBox.ItemsSource = data;
                this.HiScoreListBox.DataContext = data;
            }
            else
            {
                // Any error while loading the list leaves the panel in the Failed state.
                VisualStateManager.GoToState(this, "Failed", true);
            }
        }

       

        private void submitScoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.playernameTextbox.Text))
            {
                MessageBox.Show("We need a name to associate\nwith your score, please type it in.", "Missing name", MessageBoxButton.OK);
            }
            else
            {
                // Only positive scores are sent; a score of 0 gets a prompt instead.
                if (score > 0)
                {
                    VisualStateManager.GoToState(this, "Loading", true);
                    
                    // Names longer than 50 characters are cut to their first 49 before they are
                    // saved and sent.
                    if (playernameTextbox.Text.Length > 50)
                    {
                        playernameTextbox.Text = playernameTextbox.Text.Substring(0, 49);
                    }

                    // Add throws when the key already exists, so every save after the first goes
                    // through the indexer.
                    if (!appSettings.Contains("UserName"))
                    {
                        appSettings.Add("UserName", this.playernameTextbox.Text);
                    }
                    else
                    {
                        appSettings["UserName"] = this.playernameTextbox.Text;
                    }


                    // The score is sent as Base64 of its decimal UTF-8 text, so a score of 120
                    // becomes "MTIw".
                    string base64Score = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(score.ToString()));
                    hiscoreService.SubmitScoreAsync(gameId, playernameTextbox.Text, base64Score);
                }
                else
                {
                   MessageBox.Show("Your score is currently 0.\nPlease play the game and get a real score","Get a score!"  , MessageBoxButton.OK);
                }
            }
            
        }

        private void playButton_Click(object sender, RoutedEventArgs e)
        {
            this.gamePage.StartGame();
        }
        private void menuButton_Click(object sender, RoutedEventArgs e)
        {
            this.gamePage.ShowMenu();
        }

        /// <summary>
        /// LoadScore and a successful submit also call this directly with null arguments; the
        /// heading changes before the reply arrives.
        /// </summary>
        private void TodayHiScoreButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateScore(1);
            this.HiScoreTextBlock.Text = "Today's top-50";
        }

        private void WeekHiScoreButton_Click(object sender, RoutedEventArgs e)
        {
            UpdateScore(7);
            this.HiScoreTextBlock.Text = "Week's top-50";
        }

        private void AllTimeHiScoreButton_Click(object sender, RoutedEventArgs e)
        {
            // 3650 days, roughly ten years, serves as the all-time range.
            UpdateScore(3650);
            this.HiScoreTextBlock.Text = "All time top-50";
        }

       
    }

    /// <summary>
    /// Row type bound into HiScoreListBox; DateFormated gives Date in the current culture's default
    /// format.
    /// </summary>
    public class HiScoreItem
    {
        public string Name { get; set; }
        public int Position { get; set; }
        public DateTime Date { get; set; }

        public int Score { get; set; }
        public string DateFormated
        {
            get { return Date.ToString(); }
        }
    }
}
