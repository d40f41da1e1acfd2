/*
 * Checks the crash path: a bullet or tummy112e reaching the ball sets isgameover on that frame,
 * plays the blast and one burst exactly once, and halts the course, while the state stays playing
 * until the game-over screen comes later.
 */
using Microsoft.Xna.Framework;
using Xunit;

namespace FallingBall.Tests
{
    public class CrashTests
    {
        [Fact]
        public void ABulletHitBlastsOnceStopsTheCourseAndEndsTheGameAfterTwoSeconds()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            driver.Set("bulletPosition", new Vector2(290, 190));
            driver.Frames();
            Assert.True(driver.Game.isgameover);
            float scrolled = driver.Game.squareCircPos.Y;

            driver.Frames(100);
            Assert.Equal("playing", driver.State);
            Assert.Equal(1, GameDriver.Plays(driver.Game.blastSound));
            Assert.Equal(1, driver.Bursts);
            Assert.Equal(scrolled, driver.Game.squareCircPos.Y);

            // Game over arrives between 101 and 131 frames after the hit.
            driver.Frames(30);
            Assert.Equal("gameOver", driver.State);
        }

        [Fact]
        public void TheBallCrashesIntoTummy112e()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            // Placed near the ball's start at (320,200), so the first frame collides.
            driver.Game.tummyPosition112e = new Vector2(320, 260);
            driver.Frames();
            Assert.True(driver.Game.isgameover);
            Assert.Equal(1, GameDriver.Plays(driver.Game.blastSound));
            Assert.Equal(1, driver.Bursts);
        }
    }
}
