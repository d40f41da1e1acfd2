using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;


namespace FallingBall
{
        /*
        * Custom Button class to create buttons
        */
        class cButton
        {
            Texture2D mTexture;
            Vector2 mPosition;

            /// <summary>
            /// Raised only when a touch is released inside the button's bounds.
            /// </summary>
            public event EventHandler Click;
            public Texture2D Texture { get; set; }
            public Vector2 Position { get; set; }
            public Rectangle Size
            {
                // Rebuilt from Position and Texture on every call. The mTexture and mPosition
                // fields are never used.
                get { return new Rectangle((int)Position.X, (int)Position.Y, Texture.Width, Texture.Height); }
            }

            public cButton(Texture2D _Texture, Vector2 _Position)
            {
                Texture = _Texture;
                Position = _Position;

            }

            public void Update(GameTime gameTime)
            {
            }
            public void draw(SpriteBatch spriteBatch)
            {
                // Draw your button here
                spriteBatch.Draw(Texture, Position, Microsoft.Xna.Framework.Color.White);
            }

            /*
             * Process the touch gesture and return true if this touch was handled by 
             * the button.
             * Put this into your Update() function.
             * Pass the processed event to event listeners
             * If tapped inside the button bounds, then signal a click event.
             */
            public bool ProcessTouch(TouchLocation tapGesture)
            {
                // Any touch inside the bounds returns true and stops touch() from checking more
                // buttons. Only a Released touch fires Click.
                if (Size.Contains(tapGesture.Position))
                {
                    // Only Tap and Release cause a Click event
                    if (tapGesture.State == TouchLocationState.Released)
                        if (Click != null)
                            Click(this, EventArgs.Empty);

                    return true;
                }

                return false;
            }
        }
    }
