/*
 * Checks that one Escape press sends the game back to the menu, both from the help screen and from
 * play, with taps, keys and frames driven through GameDriver.
 */
using Xunit;

namespace FallingBall.Tests
{
    public class BackTests
    {
        [Fact]
        public void EscapeIsBackForOneFrameFromHelpAndFromPlay()
        {
            using var driver = new GameDriver();
            driver.Tap(560, 870);
            GameDriver.PressEscape();
            driver.Frames(3);
            Assert.Equal("menu", driver.State);

            driver.Tap(160, 870);
            Assert.Equal("playing", driver.State);
            GameDriver.PressEscape();
            driver.Frames();
            Assert.Equal("menu", driver.State);
        }
    }
}
