using Microsoft.Xna.Framework;
using Xunit;

namespace FallingBall.Tests
{
    public class PlayTests
    {
        [Fact]
        public void TheBallFallsToTheLineThenTheCourseScrollsUnderIt()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            ball ba = driver.Get<ball>("ba");
            Assert.Equal(200, ba.Position.Y);

            driver.Frames(10);
            Assert.InRange(ba.Position.Y, 201, 600);
            Assert.Equal(12400, driver.Game.squareCircPos.Y);

            driver.Frames(15);
            Assert.True(ba.Position.Y > 600);
            float fallen = ba.Position.Y;
            driver.Frames(3);
            Assert.Equal(fallen, ba.Position.Y);
            Assert.True(driver.Game.squareCircPos.Y < 12400);
            Assert.False(driver.Game.isgameover);
        }
    }
}
