/*
 * Keeps the particles of one burst: AddParticles puts 30 at a point, each with a random speed
 * under one pixel per axis, spin, color, a size below 1 and a life of 20 to 59 updates. Update
 * moves each and drops expired ones; Draw draws each centred on its position and scaled by its
 * size.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace FallingBall
{
    class ParticleEngine
    {
        private Random random;
        public Vector2 EmitterLocation { get; set; }
        private List<Particle> particles;
        private List<Texture2D> textures;
        public ParticleEngine(Texture2D textures, Vector2 location)
        {
            this.EmitterLocation = location;
            this.textures = new List<Texture2D>();
            this.textures.Add(textures);
            this.particles = new List<Particle>();
            random = new Random();
        }
        private Particle GenerateNewParticle(Vector2 screenpos)
        {
            Texture2D texture = textures[random.Next(textures.Count)];
            Vector2 position = screenpos;

            Vector2 velocity = new Vector2(
                    (float)(random.NextDouble() * 2 - 1),
                    (float)(random.NextDouble() * 2 - 1));
            float angle = 0;
            float angularVelocity = 0.1f * (float)(random.NextDouble() * 2 - 1);
            Color color = new Color(
                        random.Next(255), 
                        random.Next(255), 
                        random.Next(255));
            float size = (float)random.NextDouble();
            // random.Next(40) gives 0 to 39, so a particle lives for 20 to 59 updates.
            int ttl = 20 + random.Next(40);
            return new Particle(texture, position, velocity, angle,
                    angularVelocity, color, size, ttl);
        }

        public void AddParticles(Vector2 screenpos)
        {
            int total = 30;

            for (int i = 0; i < total; i++)
            {
                particles.Add(GenerateNewParticle(screenpos));
            }
        } 

        public void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < particles.Count; i++)
            {
                particles[i].Draw(spriteBatch);
                spriteBatch.Draw(particles[i].Texture, particles[i].Position, null, particles[i].Color, particles[i].Angle, new Vector2(particles[i].Texture.Width / 2f, particles[i].Texture.Height / 2f), particles[i].Size, SpriteEffects.None, 0f);
            }
        }

        public void Update()
        {
            int i = 0;
            while (i < this.particles.Count)
            {
                this.particles[i].Update();
                if (this.particles[i].TTL <= 0)
                {
                    this.particles.RemoveAt(i);
                    // Stepping back after RemoveAt keeps the next particle, which has shifted into
                    // index i, from being skipped.
                    i--;
                }
                i++;
            }
        }
    }
}
