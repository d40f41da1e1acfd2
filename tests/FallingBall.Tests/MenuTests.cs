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
        public void ATouchPressedButNotReleasedDoesNotClick()
        {
            using var driver = new GameDriver();
            GameDriver.Touch(Microsoft.Xna.Framework.Input.Touch.TouchLocationState.Pressed, 160, 870);
            driver.Frames(2);
            Assert.Equal("menu", driver.State);
        }
    }
}
