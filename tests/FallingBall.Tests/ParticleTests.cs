/*
 * Checks one burst from vuurwerk by reading its private particleEngine and particles list through
 * reflection: thirty particles appear, move on each update, and are all gone within 59 updates.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Xunit;

namespace FallingBall.Tests
{
    public class ParticleTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void ABurstMakesThirtyParticlesThatFallAndAreRemovedWhenTheirTimeEnds()
        {
            using var driver = new GameDriver();
            var burst = new vuurwerk(driver.Game, 1);
            object engine = typeof(vuurwerk).GetField("particleEngine", Private).GetValue(burst);
            var particles = (IList)engine.GetType().GetField("particles", Private).GetValue(engine);
            float Y(object particle) => ((Vector2)particle.GetType().GetProperty("Position").GetValue(particle)).Y;

            burst.AddParticles(new Vector2(100, 100));
            Assert.Equal(30, particles.Count);

            burst.Update(new GameTime());
            // From y 100 every particle is below 115 after one update, so each moves down more
            // than 15 pixels in its first step.
            Assert.All(particles.Cast<object>(), particle => Assert.True(Y(particle) > 115));

            for (int i = 1; i < 19; i++)
                burst.Update(new GameTime());
            // All thirty survive 19 updates, and none survive 59.
            Assert.Equal(30, particles.Count);

            for (int i = 19; i < 59; i++)
                burst.Update(new GameTime());
            Assert.Empty(particles);
        }
    }
}
