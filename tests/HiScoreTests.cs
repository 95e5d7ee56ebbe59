using System;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Threading;
using HiScoreService;
using Xunit;

namespace Bubbles.Tests
{
    /// <summary>
    /// Each test has the stand-in hi-score server on the configured address.
    /// </summary>
    public class HiScoreTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty server.
        /// Dispose closes the listener so the next test can bind the same address.
        /// </summary>
        private readonly HiScoreServer server = new HiScoreServer(HiScoreServer.ConfiguredAddress);

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Plays a round that pops the given number of balloons, to the panel's list.
        /// </summary>
        private static Page GameOver(int pops)
        {
            var page = Game.Start();
            Game.Click(page, "StartButton");
            for (int i = 0; i < pops; i++)
            {
                Game.Enter(page, Game.Balloon(page));
            }
            // Thirty seconds of timer time runs the round out. The game-over panel then starts
            // fetching today's list from the server.
            DispatcherTimer.Advance(TimeSpan.FromSeconds(30));
            return Loaded(page);
        }

        private static Page Loaded(Page page)
        {
            // The list comes back over HTTP, so wait until the panel leaves Loading before reading
            // it.
            Game.WaitFor(() => Game.State(page.HiScore) != "Loading");
            return page;
        }

        private static string[] Names(HiScore panel)
        {
            return panel.HiScoreListBox.ItemsSource.Cast<HiScoreItem>().Select(i => i.Position + " " + i.Name + " " + i.Score).ToArray();
        }

        [Fact]
        public void GameOverShowsTodaysList()
        {
            // The page asks for Guid.Empty's entries. The other game's 20 and the three-day-old 12
            // must stay out, which leaves Cy 9 ranked over Bo 4.
            server.Add(Guid.Empty, "Bo", 4, DateTime.Now);
            server.Add(Guid.Empty, "Cy", 9, DateTime.Now.AddHours(-1));
            server.Add(Guid.Empty, "Old", 12, DateTime.Now.AddDays(-3));
            server.Add(Guid.NewGuid(), "Other game", 20, DateTime.Now);
            var page = Game.Start();
            // The stored name is set after Start, so the panel reads UserName when it shows, not
            // when the page loads.
            IsolatedStorageSettings.ApplicationSettings["UserName"] = "Dee";
            Game.Click(page, "StartButton");
            Game.Enter(page, Game.Balloon(page));
            DispatcherTimer.Advance(TimeSpan.FromSeconds(30));

            Loaded(page);

            Assert.Equal("ShowScore", Game.State(page.HiScore));
            Assert.Equal("Your score: 1", page.HiScore.scoreTextBlock.Text);
            Assert.Equal("Dee", page.HiScore.playernameTextbox.Text);
            Assert.Equal("Today's top-50", page.HiScore.HiScoreTextBlock.Text);
            Assert.Equal(new[] { "1 Cy 9", "2 Bo 4" }, Names(page.HiScore));
        }

        [Fact]
        public void WeekAndAllTimeAskSevenDaysAndTenYears()
        {
            // Six days old falls inside a week, and 100 days falls outside it. 3651 days is one
            // past ten 365-day years, so Ages drops out even of all time.
            server.Add(Guid.Empty, "Days", 1, DateTime.Now.AddDays(-6));
            server.Add(Guid.Empty, "Months", 2, DateTime.Now.AddDays(-100));
            server.Add(Guid.Empty, "Ages", 3, DateTime.Now.AddDays(-3651));
            var page = GameOver(0);
            // Today's list holds none of these, since all of them are at least six days old.
            Assert.Empty(Names(page.HiScore));

            Game.Click(page.HiScore, "WeekHiScoreButton");
            Assert.Equal("Week's top-50", page.HiScore.HiScoreTextBlock.Text);
            Assert.Equal(new[] { "1 Days 1" }, Names(Loaded(page).HiScore));
            Game.Click(page.HiScore, "AllTimeHiScoreButton");
            Assert.Equal("All time top-50", page.HiScore.HiScoreTextBlock.Text);
            Assert.Equal(new[] { "1 Months 2", "2 Days 1" }, Names(Loaded(page).HiScore));
        }

        [Fact]
        public void ASubmitLandsInTodaysListAndTheNameIsRemembered()
        {
            var page = GameOver(2);
            page.HiScore.playernameTextbox.Text = "Ann";

            Game.Click(page.HiScore, "submitScoreButton");

            Loaded(page);
            Assert.Equal("SubmittedScore", Game.State(page.HiScore));
            Assert.Equal(new[] { "1 Ann 2" }, Names(page.HiScore));
            // The box is cleared so that the next panel can only get "Ann" back from the stored
            // name.
            page.HiScore.playernameTextbox.Text = "";
            Game.Click(page.HiScore, "playButton");
            DispatcherTimer.Advance(TimeSpan.FromSeconds(30));
            Assert.Equal("Ann", Loaded(page).HiScore.playernameTextbox.Text);
            Assert.Equal("ShowScore", Game.State(page.HiScore));
        }

        [Fact]
        public void ASubmitNeedsANameAndAScore()
        {
            var page = GameOver(1);
            string noName = Game.Output(() => Game.Click(page.HiScore, "submitScoreButton"));
            Assert.Contains("[Missing name] We need a name", noName);
            Assert.Equal("ShowScore", Game.State(page.HiScore));

            page = GameOver(0);
            page.HiScore.playernameTextbox.Text = "Ann";
            string noScore = Game.Output(() => Game.Click(page.HiScore, "submitScoreButton"));
            Assert.Contains("[Get a score!] Your score is currently 0", noScore);
            Assert.Equal("ShowScore", Game.State(page.HiScore));

            // Neither refused submit reached the server, so today's list is still empty.
            Game.Click(page.HiScore, "TodayHiScoreButton");
            Assert.Empty(Names(Loaded(page).HiScore));
        }

        [Fact]
        public void ANameOverFiftyCharactersIsCutToFortyNine()
        {
            var page = GameOver(1);
            string fifty = new string('a', 50);
            page.HiScore.playernameTextbox.Text = fifty;
            Game.Click(page.HiScore, "submitScoreButton");
            Loaded(page);
            page.HiScore.playernameTextbox.Text = new string('b', 51);
            Game.Click(page.HiScore, "submitScoreButton");
            Loaded(page);

            // Both scores are 1, and the stable sort keeps them in the order they were submitted.
            // A name of 50 characters stays whole, while one of 51 is cut to 49, and the cut name
            // is what gets stored.
            Assert.Equal(new[] { "1 " + fifty + " 1", "2 " + new string('b', 49) + " 1" }, Names(page.HiScore));
            Assert.Equal(new string('b', 49), IsolatedStorageSettings.ApplicationSettings["UserName"]);
        }

        [Fact]
        public void AServerThatCannotBeReachedGivesFailed()
        {
            // The server is closed before the round ends, so the panel's first load finds no
            // listener.
            server.Dispose();

            var page = GameOver(1);

            Assert.Equal("Failed", Game.State(page.HiScore));
        }

        [Fact]
        public void AFailedSubmitGivesShowScoreAndAMessage()
        {
            var page = GameOver(1);
            page.HiScore.playernameTextbox.Text = "Ann";
            // The server is closed only after the game-over load, so only the submit fails.
            server.Dispose();

            Game.Output(() => Game.Click(page.HiScore, "submitScoreButton"), "Ups! Something went wrong");

            Assert.Equal("ShowScore", Game.State(page.HiScore));
        }

        [Fact]
        public void PlayAndMenuFromThePanel()
        {
            var page = GameOver(1);

            Game.Click(page.HiScore, "playButton");
            Assert.Equal("Playing", Game.State(page));
            Assert.Equal("0", page.ScoreTextBlock.Text);
            Game.Click(page.HiScore, "MenuButton");
            Assert.Equal("Menu", Game.State(page));
        }

        [Fact]
        public void TheMenusHiScoreButtonShowsThePanelWithTheLastScore()
        {
            var page = GameOver(2);
            Game.Click(page, "MenuButton");

            // From the menu, the hi-score button goes back to GameOver and shows the last round's
            // 2.
            Game.Click(page, "HiScoreButton");

            Assert.Equal("GameOver", Game.State(page));
            Assert.Equal("Your score: 2", Loaded(page).HiScore.scoreTextBlock.Text);
            Assert.Equal("ShowScore", Game.State(page.HiScore));
        }
    }
}
