/*
 * Tests the collision helpers on tiny inputs: the bounding box of a transformed rectangle, and the
 * axis-aligned and matrix-placed per-pixel tests, where only two non-transparent pixels make a
 * hit.
 */
using System.Reflection;
using Microsoft.Xna.Framework;
using Xunit;

namespace FallingBall.Tests
{
    public class CollisionRuleTests
    {
        static readonly Color[] Opaque = { Color.Red, Color.Red, Color.Red, Color.Red };
        /// <summary>
        /// Pixels run row by row, so only the top-left pixel is open here.
        /// </summary>
        static readonly Color[] OpenTopLeft = { Color.Transparent, Color.Red, Color.Red, Color.Red };

        /// <summary>
        /// Reaches private static methods by name; a renamed or instance method makes GetMethod
        /// return null and the call throw.
        /// </summary>
        static bool Call(string name, params object[] args) =>
            (bool)typeof(Game1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);

        [Fact]
        public void TheBoundingRectangleHoldsTheRotatedAndMovedRectangle()
        {
            var square = new Rectangle(0, 0, 10, 10);
            Assert.Equal(new Rectangle(5, 7, 10, 10), Game1.CalculateBoundingRectangle(square, Matrix.CreateTranslation(5, 7, 0)));

            // A 10x10 square turned 45 degrees about its centre spans about 14.1 (10 times root 2)
            // each way, so rounding gives 13 or 14, centred on (100,100).
            Rectangle turned = Game1.CalculateBoundingRectangle(square,
                Matrix.CreateTranslation(-5, -5, 0) * Matrix.CreateRotationZ(MathHelper.PiOver4) * Matrix.CreateTranslation(100, 100, 0));
            Assert.InRange(turned.Width, 13, 14);
            Assert.InRange(turned.Height, 13, 14);
            Assert.InRange(turned.Center.X, 99, 101);
            Assert.InRange(turned.Center.Y, 99, 101);
        }

        [Fact]
        public void TheAxisAlignedPixelTestHitsOnlyWhereBothSidesAreOpaque()
        {
            var a = new Rectangle(0, 0, 2, 2);
            // At (1,1) the boxes share one pixel, b's top-left, so opening that pixel removes the
            // hit; at (2,0) the boxes only touch.
            Assert.True(Call("intersectsPixel", a, Opaque, new Rectangle(1, 1, 2, 2), Opaque));
            Assert.False(Call("intersectsPixel", a, Opaque, new Rectangle(1, 1, 2, 2), OpenTopLeft));
            Assert.False(Call("intersectsPixel", a, Opaque, new Rectangle(2, 0, 2, 2), Opaque));
        }

        [Fact]
        public void TheTransformedPixelTestHitsOnlyWhereBothSidesAreOpaque()
        {
            Matrix at(float x, float y) => Matrix.CreateTranslation(x, y, 0);
            Assert.True(Call("IntersectPixels", at(0, 0), 2, 2, Opaque, at(1, 1), 2, 2, Opaque));
            Assert.False(Call("IntersectPixels", at(0, 0), 2, 2, Opaque, at(1, 1), 2, 2, OpenTopLeft));
            Assert.False(Call("IntersectPixels", at(0, 0), 2, 2, Opaque, at(5, 0), 2, 2, Opaque));
        }
    }
}
