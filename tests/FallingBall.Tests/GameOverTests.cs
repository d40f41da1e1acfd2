/*
 * Covers the game-over screen: saving the best score, ignoring taps meant for the menu, and
 * restart. Each test writes the score file before launching so the best is known. It then forces a
 * score and the gameOver state into private fields and runs one frame for the game to react.
 */
using System.IO;
using Microsoft.Xna.Framework;
using Xunit;

namespace FallingBall.Tests
{
    public class GameOverTests
    {
        static void EndWithScore(GameDriver driver, int score)
        {
            driver.Set("playerScore", score);
            driver.Set("gameState", Game1.states.gameOver);
            driver.Frames();
        }

        [Fact]
        public void AScoreAboveTheBestIsSavedAndShownAndALowerOneLeavesTheFile()
        {
            // Best starts at 3; 5 beats it and is saved, 2 does not, so the file and the text stay
            // 5.
            File.WriteAllText(GameDriver.ScoreFile, "3");
            using var driver = new GameDriver();
            driver.Start(1);
            EndWithScore(driver, 5);
            Assert.Equal("5", File.ReadAllText(GameDriver.ScoreFile));
            Assert.Equal("5", driver.Get<string>("bestScoreText"));

            EndWithScore(driver, 2);
            Assert.Equal("5", File.ReadAllText(GameDriver.ScoreFile));
            Assert.Equal("5", driver.Get<string>("bestScoreText"));
        }

        [Fact]
        public void ATapWhereAButtonOfTheOtherScreenSitsDoesNothing()
        {
            File.WriteAllText(GameDriver.ScoreFile, "0");
            using var driver = new GameDriver();
            // The game-over screen's start, then the menu's start, volume and help.
            driver.Tap(330, 570);
            Assert.Equal("menu", driver.State);

            driver.Start(1);
            EndWithScore(driver, 1);
            driver.Tap(160, 870);
            driver.Tap(360, 870);
            driver.Tap(560, 870);
            Assert.Equal("gameOver", driver.State);
            Assert.Equal(0, driver.Get<int>("soundCount"));
        }

        [Fact]
        public void RestartResetsScoreBallAndCourseAndPlaysAgain()
        {
            File.WriteAllText(GameDriver.ScoreFile, "0");
            using var driver = new GameDriver();
            driver.Start(1);
            driver.Frames(30);
            // ba is read once; the checks after restart pass only if restart resets this same ball
            // object rather than replacing it.
            ball ba = driver.Get<ball>("ba");
            Assert.True(ba.Position.Y > 600);
            EndWithScore(driver, 4);

            driver.Tap(330, 570);
            Assert.Equal("playing", driver.State);
            Assert.Equal(0, driver.Get<int>("playerScore"));
            Assert.Equal(new Vector2(320, 200), ba.Position);
            Assert.Equal(0, ba.velocity.Y);
            // 12400 is the same starting squareCircPos Y that a first start shows in PlayTests.
            Assert.Equal(12400, driver.Game.squareCircPos.Y);
            Assert.False(driver.Game.isgameover);
            // A restart must pick a background colour, so it cannot be left at the default.
            Assert.NotEqual(default, driver.Get<Color>("backgroundColor"));
        }
    }
}
