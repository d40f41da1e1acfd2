/*
 * Game component for one particle burst: it owns a ParticleEngine, updates it with the game's
 * Update and draws it with the game's SpriteBatch after Game1 has ended its own batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace FallingBall
{
    public class vuurwerk : Microsoft.Xna.Framework.DrawableGameComponent
    {
        ParticleEngine particleEngine;

        Vector2 screenPosition;
        Vector2 screenSize;

        Game1 game;

        public vuurwerk(Game game, int number)
            : base(game)
        {
            this.game = (Game1)game;
            particleEngine = new ParticleEngine(game.Content.Load<Texture2D>("blank-image"), this.screenPosition);
        }

        public override void Update(GameTime gameTime)
        {
            particleEngine.EmitterLocation = screenPosition;

            particleEngine.Update();
        }

        public void AddParticles(Vector2 screenPosition)
        {
            particleEngine.AddParticles(screenPosition);
        }


        public override void Draw(GameTime gameTime)
        {
            // Additive blending brightens where particles overlap; no transform matrix is passed,
            // so particles are placed in back-buffer pixels.
            game.SpriteBatch.Begin(SpriteSortMode.Texture,
                BlendState.Additive);
            particleEngine.Draw(game.SpriteBatch);
            game.SpriteBatch.End();
        }
    }
}
