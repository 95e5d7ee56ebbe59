using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Bubbles.Controls;
using Xunit;

namespace Bubbles.Tests
{
    public class PageTests
    {
        [Fact]
        public void StartLoadsTheViewsAndReachesEveryControl()
        {
            var page = Game.Start();

            Assert.Same(page, Application.Current.RootVisual);
            Assert.Equal(800, page.ActualWidth);
            var airplane = page.GameSurface.Children.OfType<Airplane>().Single();
            // Filling because a stub storyboard completes and holds its end as soon as it begins.
            Assert.Equal(ClockState.Filling, airplane.FlyStoryboard.GetCurrentState());
            // The panel took its score template and made its service client on Loaded.
            page.HiScore.LoadScore(page, 7);
            Assert.Equal("Your score: 7", page.HiScore.scoreTextBlock.Text);
        }

        [Theory]
        [InlineData("Media/Splash.wmv", 100)]
        [InlineData("Media/Missing.wmv", 0)]
        public void SplashEndsOrFailsIntoTheSplashScreen(string movie, double progress)
        {
            var app = new App();
            var page = new Page();
            ((MediaElement)page.FindName("SplashMovie")).Source = new Uri(movie, UriKind.Relative);
            Assert.Null(Game.State(page));

            app.RootVisual = page;

            // A found file reports a download of 1, shown as 100. A missing file fails before any
            // progress, so the bar stays at 0.
            Assert.Equal(progress, page.SplashProgressBar.Value);
            Assert.Equal(Visibility.Collapsed, page.SplashProgressBar.Visibility);
            Assert.Equal(Visibility.Collapsed, page.SplashVideoGrid.Visibility);
            Assert.Equal(ClockState.Filling, page.SkyStoryboard.GetCurrentState());
            Assert.Equal(ClockState.Filling, page.BalloonTailIdleStoryboard.GetCurrentState());
            Assert.Equal("SplashScreen", Game.State(page));
            Assert.Equal(MediaElementState.Playing, page.BackgroundMusic.CurrentState);
            Assert.False(page.PopSoundMediaElement.AutoPlay);
            var needle = page.GameSurface.Children.OfType<Niddle>().Single();
            Assert.Equal(-200.0, Canvas.GetLeft(needle));
            Assert.Equal(1000, needle.GetValue(Canvas.ZIndexProperty));
        }

        [Fact]
        public void MenuAndCreditsFollowTheClicks()
        {
            var page = Game.Start();

            Game.Click(page, "ClickToStartTextBlock");
            Assert.Equal("Menu", Game.State(page));
            Game.Click(page, "CreditsButton");
            Assert.Equal("Credits", Game.State(page));
            Game.Click(page, "StartButton");
            Game.Click(page, "MenuButton");
            Assert.Equal("Menu", Game.State(page));
            // The clock does not run in the menu, so five seconds later the time still reads 30.
            DispatcherTimer.Advance(TimeSpan.FromSeconds(5));
            Assert.Equal("30", page.TimeTextBlock.Text);
        }

        [Fact]
        public void FullScreenScalesThePageAndCentresItAcross()
        {
            var page = Game.Start();
            var content = Application.Current.Host.Content;

            Game.Click(page, "FullscreenButton");
            Assert.True(content.IsFullScreen);
            // Scale 1.5 makes the 800-wide page 1200 wide, and the translate of 200 puts 200 on
            // either side. At a screen 900 wide, 900 / 800 = 1.125 fills the width and leaves
            // nothing to centre.
            Assert.Equal(new[] { 1.5, 1.5, 200 }, new[] { page.layoutScale.ScaleX, page.layoutScale.ScaleY, page.layoutTranslate.X });
            Game.Click(page, "FullscreenButton");
            Assert.False(content.IsFullScreen);
            Assert.Equal(new[] { 1.0, 1, 0 }, new[] { page.layoutScale.ScaleX, page.layoutScale.ScaleY, page.layoutTranslate.X });
            content.ScreenWidth = 900;
            content.ScreenHeight = 1600;
            Game.Click(page, "FullscreenButton");
            Assert.Equal(new[] { 1.125, 1.125, 0 }, new[] { page.layoutScale.ScaleX, page.layoutScale.ScaleY, page.layoutTranslate.X });
        }

        [Fact]
        public void TheMusicToggleMutesAndUnmutesBothSounds()
        {
            var page = Game.Start();

            Game.Click(page, "MusicToggleButton");
            Assert.True(page.BackgroundMusic.IsMuted);
            Assert.True(page.PopSoundMediaElement.IsMuted);
            Game.Click(page, "MusicToggleButton");
            Assert.False(page.BackgroundMusic.IsMuted);
            Assert.False(page.PopSoundMediaElement.IsMuted);
        }

        [Fact]
        public void TheMusicRewindsAndPlaysAgainAtItsEnd()
        {
            var page = Game.Start();
            page.BackgroundMusic.Position = TimeSpan.FromSeconds(95);

            Application.Run(() => page.BackgroundMusic.RaiseMediaEnded());

            Assert.Equal(TimeSpan.Zero, page.BackgroundMusic.Position);
            Assert.Equal(MediaElementState.Playing, page.BackgroundMusic.CurrentState);
        }

        [Fact]
        public void AnUnhandledErrorGoesToTheBrowserEscaped()
        {
            var page = Game.Start();
            ((Button)page.FindName("StartButton")).Click += (s, e) => throw new InvalidOperationException("A \"bad\"\r\nclick\nhere");
            var console = new StringWriter();
            var error = Console.Error;
            // Console.Error is captured here and put back in finally, so a failing click still
            // leaves later tests writing to the real stream.
            Console.SetError(console);
            try
            {
                Game.Click(page, "StartButton");
            }
            finally
            {
                Console.SetError(error);
            }

            string script = console.ToString().TrimEnd();
            // Double quotes become single ones, and both CR LF and a lone LF become a literal \n.
            // Only the two quotes that delimit the string remain, e.g. A 'bad'\nclick\nhere.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight 2 Application A 'bad'\\nclick\\nhere", script);
            Assert.EndsWith("\");", script);
            Assert.DoesNotContain("\n", script);
            Assert.Equal(2, script.Count(c => c == '"'));
        }
    }
}
