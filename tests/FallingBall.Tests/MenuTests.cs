/*
 * Drives the menu by tapping button positions and checks the state changes and the volume toggle's
 * effect on MediaPlayer and SoundEffect. It also checks that button Click events gain no extra
 * handlers as frames pass, and that a touch clicks only once released.
 */
using System.Reflection;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace FallingBall.Tests
{
    public class MenuTests
    {
        [Fact]
        public void TappingStartOpensTheCourse()
        {
            using var driver = new GameDriver();
            driver.Tap(160, 870);
            Assert.Equal("playing", driver.State);
        }

        [Fact]
        public void TappingHelpOpensTheHelpScreen()
        {
            using var driver = new GameDriver();
            driver.Tap(560, 870);
            Assert.Equal("help", driver.State);
        }

        [Fact]
        public void EachVolumeTapSwitchesTheIconAndTheSound()
        {
            using var driver = new GameDriver();
            // From launch the background song is queued, playing and repeating.
            Assert.Same(driver.Game.backGrounSound, MediaPlayer.Queue.ActiveSong);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Assert.True(MediaPlayer.IsRepeating);

            driver.Tap(360, 870);
            // soundCount's parity carries the setting: odd means muted music and master volume 0,
            // even means music on and volume 1.
            Assert.Equal(1, driver.Get<int>("soundCount") % 2);
            Assert.True(MediaPlayer.IsMuted);
            Assert.Equal(0f, SoundEffect.MasterVolume);

            driver.Tap(360, 870);
            Assert.Equal(0, driver.Get<int>("soundCount") % 2);
            Assert.False(MediaPlayer.IsMuted);
            Assert.Equal(1f, SoundEffect.MasterVolume);
        }

        [Fact]
        public void EachButtonKeepsOneHandlerHoweverManyFramesPass()
        {
            using var driver = new GameDriver();
            driver.Frames(20);
            driver.Start(1);
            driver.Frames(20);
            driver.Set("gameState", Game1.states.gameOver);
            driver.Frames(20);
            // Frames pass in menu, play and gameOver first; each button's private field behind
            // Click must then hold exactly one handler, so handlers are not added again every
            // frame.
            foreach (string button in new[] { "startButton", "startButton1", "helpButton", "exitButton", "VolButton" })
            {
                object clicked = driver.Get<object>(button);
                var handlers = (System.Delegate)clicked.GetType().GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(clicked);
                Assert.Single(handlers.GetInvocationList());
            }
        }

        [Fact]
        public void ATouchPressedButNotReleasedDoesNotClick()
        {
            using var driver = new GameDriver();
            // The touch stays pressed for two frames with no release.
            GameDriver.Touch(Microsoft.Xna.Framework.Input.Touch.TouchLocationState.Pressed, 160, 870);
            driver.Frames(2);
            Assert.Equal("menu", driver.State);
        }
    }
}
