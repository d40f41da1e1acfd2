/*
 * Plays the course frame by frame to check falling, scrolling, steering by touch and gamepad,
 * drawing, star scoring and the course reset. Input goes through GameDriver's touch and virtual
 * joystick helpers, and private fields are set directly to reach a case within one frame.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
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

            // For a while only the ball falls and the course holds at 12400; once the ball passes
            // y 600 it stays put and squareCircPos.Y decreases instead, so further falling becomes
            // scrolling.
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

        [Fact]
        public void AHeldTouchSteersTheBallRightToTheWallWhereItBouncesAndReleaseStopsIt()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            ball ba = driver.Get<ball>("ba");
            var bounce = driver.Game.Content.Load<SoundEffect>("bounce");

            // A touch held to the right of the ball steers it right; after the first frame, each
            // frame adds exactly 8 to X.
            GameDriver.Touch(TouchLocationState.Pressed, 700, 900);
            driver.Frames();
            // The loop stops when another 8 would reach 690; for example from 682 the next frame
            // lands on 690, and only that frame plays the bounce.
            for (float x = ba.Position.X; x + 8 < 690; x += 8)
            {
                driver.Frames();
                Assert.Equal(x + 8, ba.Position.X);
            }
            Assert.Equal(0, GameDriver.Plays(bounce));
            driver.Frames();
            Assert.Equal(690, ba.Position.X);
            Assert.Equal(1, GameDriver.Plays(bounce));

            // Releasing the touch stops the ball: X stays at 690 over three frames, and the wall
            // does not end the game.
            GameDriver.Touch(TouchLocationState.Released, 700, 900);
            driver.Frames(3);
            Assert.Equal(690, ba.Position.X);
            Assert.False(driver.Game.isgameover);
        }

        [Fact]
        public void TheLeftStickAndTheDPadSteerRightAtASteadySpeed()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            ball ba = driver.Get<ball>("ba");
            void MovesRightEachFrameBy(float step)
            {
                for (int frame = 0; frame < 3; frame++)
                {
                    float x = ba.Position.X;
                    driver.Frames();
                    Assert.Equal(x + step, ba.Position.X);
                }
            }

            // Axis 0 is the left stick's x; button 14 is D-pad right.
            GameDriver.Pad("SDL_JoystickSetVirtualAxis", 0, 32767);
            // Full stick deflection, 32767, moves 8 per frame; the D-pad moves 5.
            MovesRightEachFrameBy(8);

            GameDriver.Pad("SDL_JoystickSetVirtualAxis", 0, 0);
            GameDriver.Pad("SDL_JoystickSetVirtualButton", 14, 1);
            MovesRightEachFrameBy(5);
        }

        [Fact]
        public void TheBallIsDrawnOverItsCollisionBox()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            driver.Frames(30);
            ball ba = driver.Get<ball>("ba");
            var device = driver.Game.GraphicsDevice;
            // Draws only the ball into a transparent 720x1136 target and measures the span of
            // pixels with any alpha.
            using var target = new RenderTarget2D(device, 720, 1136);
            using var batch = new SpriteBatch(device);
            device.SetRenderTarget(target);
            device.Clear(Color.Transparent);
            batch.Begin();
            ba.Draw(batch);
            batch.End();
            device.SetRenderTarget(null);

            var pixels = new Color[720 * 1136];
            target.GetData(pixels);
            var drawn = Enumerable.Range(0, pixels.Length).Where(i => pixels[i].A > 0).ToList();
            int left = drawn.Min(i => i % 720), top = drawn.Min(i => i / 720);
            Assert.Equal(ba.ballRectangle.Width, drawn.Max(i => i % 720) + 1 - left);
            // The box is cut to whole pixels, the sprite is not.
            Assert.InRange(left - ba.ballRectangle.Left, 0, 1);
            Assert.InRange(top - ba.ballRectangle.Top, 0, 1);
        }

        [Fact]
        public void MeetingTheStarScoresPlaysTheCoinShowsTheExplosionAndMovesTheStarDown()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            // (300,200) lies near the ball's start at (320,200), so one frame collides: score 1,
            // one coin sound, the star moved to y 900, pos keeping the star's old spot and the
            // explosion at its first frame.
            driver.Set("starPosition", new Vector2(300, 200));
            driver.Frames();
            Assert.Equal(1, driver.Get<int>("playerScore"));
            Assert.Equal(1, GameDriver.Plays(driver.Game.pointSound));
            Assert.Equal(900, driver.Get<Vector2>("starPosition").Y);
            Assert.Equal(new Vector2(300, 200), driver.Get<Vector2>("pos"));
            Assert.True(driver.Get<bool>("isCollding"));
            Assert.Equal(1, driver.Get<int>("currentexplosion"));

            // 23 frames later the explosion has finished and reset, and the score was not counted
            // again.
            driver.Frames(23);
            Assert.False(driver.Get<bool>("isCollding"));
            Assert.Equal(0, driver.Get<int>("currentexplosion"));
            Assert.Equal(1, driver.Get<int>("playerScore"));
        }

        [Fact]
        public void OnceSquareCircPassesTheTopTheCourseIsLaidDownAgain()
        {
            using var driver = new GameDriver();
            driver.Start(1);
            // -150 is not yet past the top; -201 is, and the course is laid out again with
            // squareCircPos at 11700 and the other obstacles at set Y values.
            driver.Game.squareCircPos.Y = -150;
            driver.Frames();
            Assert.Equal(-150, driver.Game.squareCircPos.Y);

            driver.Game.squareCircPos.Y = -201;
            driver.Frames();
            Assert.Equal(11700, driver.Game.squareCircPos.Y);
            Assert.Equal(1300, driver.Game.leftGearPosition.Y);
            Assert.Equal(6300, driver.Game.tummyPosition1.Y);
            Assert.Equal(7410, driver.Game.tummyPosition112e.Y);
        }
    }
}
