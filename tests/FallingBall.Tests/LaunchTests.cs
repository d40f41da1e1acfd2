/*
 * Launches with no score file and checks that content loads, with 24 entries in exp, that the file
 * is created holding 0, and that the menu shows.
 */
using System.IO;
using Xunit;

namespace FallingBall.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchLoadsContentCreatesTheScoreFileAndShowsTheMenu()
        {
            File.Delete(GameDriver.ScoreFile);
            using var driver = new GameDriver();
            Assert.Equal(24, driver.Game.exp.Count);
            Assert.NotNull(driver.Game.backGrounSound);
            Assert.Equal("0", File.ReadAllText(GameDriver.ScoreFile));
            Assert.Equal("menu", driver.State);
        }
    }
}
