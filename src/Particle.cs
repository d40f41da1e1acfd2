/*
 * Holds one particle's state and moves it: each Update call counts its lifetime down, adds gravity
 * to the vertical speed and moves it by its velocity. ParticleEngine creates, updates, draws and
 * removes these.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace FallingBall
{
    class Particle
    {
        //Gravity
        public const float GRAVITY_ACCEL = 120.0f;

        public Color Color { get; set;}
        public float Angle { get; set;}
        public float AngularVelocity { get; set;}
        public float Size { get; set;}
        public int TTL { get; set;}
        public Texture2D Texture { get; set;}
        public Vector2 Position { get; set;}
        public Vector2 Velocity { get; set;}

        public Particle(Texture2D texture, Vector2 position, Vector2 velocity, float angle, float angularVelocity, Color color, float size, int ttl)
        {
            Texture = texture;
            Color = color;
            Angle = angle;
            AngularVelocity = angularVelocity;
            Size = size;
            TTL = ttl;
            Position = position;
            Velocity = velocity;
        }

        public void Update()
        {
            TTL--;
            // Adds 120 / 6 = 20 to the vertical speed per call, so from rest it falls 20, 40, then
            // 60 pixels on successive calls.
            Velocity = new Vector2(Velocity.X, Velocity.Y + GRAVITY_ACCEL * (1f / 6f));
            Position = new Vector2(Position.X + Velocity.X, Position.Y + Velocity.Y);
            Angle += AngularVelocity;
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            
        }
    }
}
