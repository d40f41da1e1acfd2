using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input.Touch;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FallingBall.Tests
{
    /// <summary>
    /// A real Game1 in an Xvfb window, created as Activity1 creates it and stepped frame by frame
    /// through its own Update and Draw, 16 ms of game time a frame.
    /// </summary>
    public sealed class GameDriver : IDisposable
    {
        public static readonly string ScoreFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "djfoxgamejumper.txt");

        public readonly Game1 Game = new Game1();
        readonly Action takeSdlEvents;
        TimeSpan total;

        public GameDriver()
        {
            new Activity1().SetContentView(null);
            Game.RunOneFrame();
            var platform = typeof(Game).GetField("Platform", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Game);
            takeSdlEvents = platform.GetType().GetMethod("SdlRunLoop", BindingFlags.Instance | BindingFlags.NonPublic).CreateDelegate<Action>(platform);
        }

        public void Frames(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                var time = new GameTime(total += TimeSpan.FromMilliseconds(16), TimeSpan.FromMilliseconds(16));
                // SDL's events, taken as the desktop loop takes them before each frame.
                takeSdlEvents();
                Call("Update", time);
                Call("Draw", time);
            }
        }

        /// <summary>A touch pressed and released at a point of the 720x1136 layout.</summary>
        public void Tap(float x, float y)
        {
            Touch(TouchLocationState.Pressed, x, y);
            Frames();
            Touch(TouchLocationState.Released, x, y);
            Frames();
        }

        /// <summary>Taps Start with the menu's random draw fixed, so the course is that layout.</summary>
        public void Start(int layout)
        {
            Set("rnd", new FixedDraw(layout));
            Tap(160, 870);
        }

        sealed class FixedDraw : Random
        {
            readonly int value;
            public FixedDraw(int value) { this.value = value; }
            public override int Next(int minValue, int maxValue) => value;
        }

        /// <summary>The Escape key goes down in SDL, as from the keyboard.</summary>
        public static void PressEscape()
        {
            var keyDown = new byte[56];
            BitConverter.GetBytes(0x300).CopyTo(keyDown, 0);
            BitConverter.GetBytes(27).CopyTo(keyDown, 20);
            Sdl<SdlPushEvent>("SDL_PushEvent")(keyDown);
        }

        /// <summary>
        /// Moves an axis (SDL_JoystickSetVirtualAxis) or a button (SDL_JoystickSetVirtualButton) of
        /// game pad one, the activity's virtual pad; the game sees it from the next frame on.
        /// </summary>
        public static void Pad(string function, int index, int value)
        {
            IntPtr pad = (IntPtr)typeof(AndroidGameActivity).GetField("backPad", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Sdl<SdlSetVirtual>(function)(pad, index, value);
        }

        delegate int SdlPushEvent(byte[] sdlEvent);
        delegate int SdlSetVirtual(IntPtr joystick, int index, int value);

        static T Sdl<T>(string function)
        {
            IntPtr sdl = (IntPtr)typeof(Game).Assembly.GetType("Sdl").GetField("NativeLibrary", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(sdl, function));
        }

        public static void Touch(TouchLocationState state, float x, float y)
        {
            typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.Static | BindingFlags.NonPublic, new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) })
                .Invoke(null, new object[] { 1, state, new Vector2(x, y) });
        }

        /// <summary>
        /// How many times an effect was played since the game began: Update, called here without
        /// the framework's dispatcher, leaves every played instance in MonoGame's pool.
        /// </summary>
        public static int Plays(SoundEffect effect)
        {
            var pool = typeof(SoundEffect).Assembly.GetType("Microsoft.Xna.Framework.Audio.SoundEffectInstancePool");
            var playing = (List<SoundEffectInstance>)pool.GetField("_playingInstances", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var effectField = typeof(SoundEffectInstance).GetField("_effect", BindingFlags.Instance | BindingFlags.NonPublic);
            return playing.Count(instance => effectField.GetValue(instance) == effect);
        }

        public int Bursts => Game.Components.OfType<vuurwerk>().Count();

        public T Get<T>(string field) => (T)Field(field).GetValue(Game);

        public void Set(string field, object value) => Field(field).SetValue(Game, value);

        public string State => Get<Game1.states>("gameState").ToString();

        static FieldInfo Field(string name) =>
            typeof(Game1).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        void Call(string method, GameTime time) =>
            typeof(Game1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Game, new object[] { time });

        public void Dispose() => Game.Dispose();
    }
}
