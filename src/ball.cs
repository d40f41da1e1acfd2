using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace FallingBall{
    public class ball
    {
        public Texture2D tex;
        public Vector2 Position;
        public Vector2 velocity;
        TouchCollection tc;
        GamePadState gps;
        KeyboardState state;
        float move=0;
        Vector2 origin;
        GameTime gt;
        float rotation;
        public Rectangle ballRectangle;
        public Color[] textureData;
        public Matrix transform;
        SoundEffect bounceSound;
        int ballSpeed;

        public ball(Texture2D newTex, Vector2 startPos, SoundEffect bounce)
        {
            bounceSound = bounce;
            tex = newTex;
            Position = startPos;
            origin.X = tex.Width / 2;
            origin.Y = tex.Height / 2;
            ballRectangle = new Rectangle((int)Position.X, (int)Position.Y, newTex.Width, newTex.Height);
            textureData = new Color[tex.Width * tex.Height];
            tex.GetData(textureData);
            transform = Matrix.CreateTranslation(new Vector3(-origin, 0.0f)) * Matrix.CreateRotationZ(rotation) * Matrix.CreateTranslation(new Vector3(Position, 0.0f));
            ballSpeed = 5;
	    }

        public void Update(GameTime gameTime)
        {
            gt = gameTime;
            touchInput();
            gps = GamePad.GetState(PlayerIndex.One);
            if (gps.IsConnected)
            {
                GamePadInput();
            }
            #if __MACOS__
            KeyboardInput();
            #endif
            Position.X = Position.X + velocity.X;
            // The ball falls until it passes the 600 line; below it, the course scrolls up instead.
            if (Position.Y <= 600)
            {
                Position.Y = Position.Y + velocity.Y;
            }
            velocity.Y += 0.1f * (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            ballRectangle = new Rectangle((int)Position.X-tex.Width/2, (int)Position.Y-tex.Height/2, tex.Width, tex.Height);
            transform = Matrix.CreateTranslation(new Vector3(-origin, 0.0f)) * Matrix.CreateRotationZ(rotation) * Matrix.CreateTranslation(new Vector3(Position, 0.0f));
            if (Position.X >= 720 - tex.Width/2)
            {
                Position.X = 720 - tex.Width/2;
                velocity.X = velocity.X * -1;
                bounceSound.Play();
            }
            if (Position.X <= tex.Width/2)
            {
                Position.X = tex.Width/2;
                velocity.X = velocity.X * -1;
                bounceSound.Play();
            }
        }

        void KeyboardInput()
        {
            if (Keyboard.GetState().IsKeyDown(Keys.Left) || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                move-=.01f * (float)gt.ElapsedGameTime.TotalMilliseconds;
                velocity.X = -ballSpeed;
                rotation=-0.07f;
            }
            else if (Keyboard.GetState().IsKeyDown(Keys.Right) || Keyboard.GetState().IsKeyDown(Keys.D))
            {
                move+=.01f * (float)gt.ElapsedGameTime.TotalMilliseconds;
                velocity.X = ballSpeed;
                rotation=0.07f;
            }
            else
            {
                velocity.X = 0;
            }
        }

        void touchInput()
        {

            //touchpad motions
            tc = TouchPanel.GetState();
            if (tc.IsConnected)
            {
                foreach (var gesture in tc)
                {
                    if (gesture.State == TouchLocationState.Moved)
                    {
                        if (move < gesture.Position.X)
                        {
                            velocity.X = 8;
                            move += 3;
                            rotation+=.07f;
                        }
                        else {
                            velocity.X = -8;
                            move -= 3;
                            rotation-=.07f;
                        }
                    }
                    if (gesture.State == TouchLocationState.Released)
                    {
                        velocity.X = 0;
                    }
                }
            }

        }

        void GamePadInput()
        {

            if (Math.Abs(gps.ThumbSticks.Left.X) > 0f)
            {
                move = 8.0f * gps.ThumbSticks.Left.X;
                velocity.X = move;
            }

            if (gps.DPad.Left == ButtonState.Pressed)
            {
                move = 5.0f;
                velocity.X = -move;
            }
            else if (gps.DPad.Right == ButtonState.Pressed)
            {
                move = 5.0f;
                velocity.X = move;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(tex, Position, null, Color.White, rotation, origin, 1f, SpriteEffects.None, 0);
        }
    }
}
