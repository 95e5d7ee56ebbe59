using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Bubbles.Controls;
using Xunit;

namespace Bubbles.Tests
{
    public class RoundTests
    {
        [Fact]
        public void ARoundPopsBalloonsAndCountsDownToGameOver()
        {
            var page = Game.Start();
            Game.Click(page, "StartButton");

            Assert.Equal("Playing", Game.State(page));
            Assert.Equal("0", page.ScoreTextBlock.Text);
            Assert.Equal("30", page.TimeTextBlock.Text);
            Assert.Same(Cursors.None, page.Cursor);
            Assert.Equal(ClockState.Filling, page.AirplaneStoryboard.GetCurrentState());
            var first = Game.Balloon(page);
            Game.Enter(page, first);

            var needle = page.GameSurface.Children.OfType<Niddle>().Single();
            Assert.Equal(first.Position, new Point(Canvas.GetLeft(needle), Canvas.GetTop(needle)));
            Assert.Equal(Visibility.Collapsed, first.BalloonGrid.Visibility);
            Assert.InRange(first.rotateTransform.Angle, 0, 359);
            Assert.Equal(MediaElementState.Playing, page.PopSoundMediaElement.CurrentState);
            Assert.Equal(ClockState.Filling, page.ScoreFlashStoryboard.GetCurrentState());
            Assert.Equal("1", page.ScoreTextBlock.Text);
            // The needle touching the balloon again while it pops scores nothing more.
            Game.Enter(page, first);
            Assert.Equal("1", page.ScoreTextBlock.Text);
            Assert.DoesNotContain(first, page.GameSurface.Children);
            // The popped balloon leaves the surface and its replacement appears elsewhere.
            Assert.NotEqual(first.Position, Game.Balloon(page).Position);

            DispatcherTimer.Advance(TimeSpan.FromSeconds(29));
            Assert.Equal("1", page.TimeTextBlock.Text);
            Assert.Equal("Playing", Game.State(page));
            // The 30th second both shows zero and ends the round, bringing back the arrow cursor
            // and the final score.
            DispatcherTimer.Advance(TimeSpan.FromSeconds(1));
            Assert.Equal("0", page.TimeTextBlock.Text);
            Assert.Equal("GameOver", Game.State(page));
            Assert.Same(Cursors.Arrow, page.Cursor);
            Assert.Equal("Your score: 1", page.HiScore.scoreTextBlock.Text);
            // Time passing after the end must not take the countdown below zero.
            DispatcherTimer.Advance(TimeSpan.FromSeconds(5));
            Assert.Equal("0", page.TimeTextBlock.Text);
        }

        [Fact]
        public void BalloonsComeAtTheGridPointsNeverTwiceInARow()
        {
            var page = Game.Start();
            Game.Click(page, "StartButton");
            var seen = new HashSet<Point>();
            var last = Game.Balloon(page).Position;
            for (int i = 0; i < 400; i++)
            {
                Game.Enter(page, Game.Balloon(page));
                var next = Game.Balloon(page).Position;
                Assert.NotEqual(last, next);
                seen.Add(last = next);
            }

            // The spawn points form a 7 by 4 grid, x from 100 to 700 and y from 100 to 400, 28 in
            // all; the test relies on 400 pops reaching every one.
            var grid = from x in Enumerable.Range(1, 7) from y in Enumerable.Range(1, 4) select new Point(x * 100, y * 100);
            // Both sides are sorted because a set has no order; equality means no balloon landed
            // off the grid and none of the 28 points was missed.
            Assert.Equal(grid.OrderBy(p => p.X).ThenBy(p => p.Y), seen.OrderBy(p => p.X).ThenBy(p => p.Y));
        }

        [Fact]
        public void NothingScoresAfterTheRoundHasEnded()
        {
            var page = Game.Start();
            Game.Click(page, "StartButton");
            // All 30 seconds pass first, so the round is over before the needle reaches the
            // balloon.
            DispatcherTimer.Advance(TimeSpan.FromSeconds(30));
            var balloon = Game.Balloon(page);

            Game.Enter(page, balloon);

            Assert.Equal("0", page.ScoreTextBlock.Text);
            Assert.Equal(Visibility.Visible, balloon.BalloonGrid.Visibility);
            Assert.Same(balloon, Game.Balloon(page));
        }

        [Fact]
        public void ANewRoundClearsTheOldOne()
        {
            var page = Game.Start();
            Game.Click(page, "StartButton");
            Game.Enter(page, Game.Balloon(page));
            DispatcherTimer.Advance(TimeSpan.FromSeconds(30));

            // Starting again resets score and time and leaves exactly one balloon.
            Game.Click(page, "StartButton");

            Assert.Equal("Playing", Game.State(page));
            Assert.Single(page.GameSurface.Children.OfType<Bubble>());
            Assert.Equal("0", page.ScoreTextBlock.Text);
            Assert.Equal("30", page.TimeTextBlock.Text);
        }

        [Fact]
        public void ABalloonIsCentredOnItsPosition()
        {
            var balloon = new Bubble { Width = 40, Height = 60 };

            balloon.Position = new Point(100, 80);

            // Position is the centre, so left is 100 - 40/2 = 80 and top is 80 - 60/2 = 50.
            Assert.Equal(80, Canvas.GetLeft(balloon));
            Assert.Equal(50, Canvas.GetTop(balloon));
        }

        [Fact]
        public void ABalloonWearsOneOfItsFourColours()
        {
            var colours = new[] { "#FFCA16BD", "#FF17CC5D", "#FFCCD414", "#FF179ED4" };
            var balloon = new Bubble();

            // Whichever of the four colours the stroke takes, both face colours must match it.
            var stroke = ((SolidColorBrush)balloon.popPath.Stroke).Color;
            Assert.Contains(stroke.ToString(), colours);
            Assert.Equal(stroke, balloon.BalloonFaceColor.Color);
            Assert.Equal(stroke, balloon.PopPathFaceColor.Color);
        }
    }
}
