// Stand-in for MonoGame's Android activity (AndroidGameActivity in MonoGame.Framework.Android),
// on top of MonoGame's desktop package. Like MonoGame's Android layer, it feeds the screen's touches
// to TouchPanel and reports the panel connected; here the desktop pointer is the finger. Android's
// Back key is GamePad Back, pressed for one frame; here Escape presses it, on an SDL virtual pad.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.OS;
using Android.Views;
using Microsoft.Xna.Framework.Input.Touch;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity
    {
        const BindingFlags Internal = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        const int SDL_MOUSEMOTION = 0x400, SDL_MOUSEBUTTONDOWN = 0x401, SDL_MOUSEBUTTONUP = 0x402;
        const int SDL_KEYDOWN = 0x300, SDLK_ESCAPE = 27, SDL_CONTROLLERBUTTONDOWN = 0x651;
        const int SDL_JOYSTICK_TYPE_GAMECONTROLLER = 1, BackButton = 4;

        delegate int SdlEventFilter(IntPtr userdata, IntPtr sdlEvent);
        delegate void SdlAddEventWatch(SdlEventFilter filter, IntPtr userdata);
        delegate int SdlJoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        delegate IntPtr SdlJoystickOpen(int deviceIndex);
        delegate int SdlJoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        static SdlEventFilter eventWatch;
        static SdlJoystickSetVirtualButton setBackButton;
        static IntPtr backPad;
        static readonly MethodInfo addTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", Internal, new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) });

        protected virtual void OnCreate(Bundle bundle)
        {
        }

        /// <summary>
        /// The desktop game has its own window, so there is no view to show. Once the game exists,
        /// its window's touch panel is reported connected and SDL's pointer events become touches.
        /// A virtual game controller, game pad one for MonoGame, carries the Back key.
        /// </summary>
        public void SetContentView(View view)
        {
            object touchPanelState = typeof(GameWindow).GetField("TouchPanelState", Internal)
                .GetValue(typeof(TouchPanel).GetField("PrimaryWindow", Internal).GetValue(null));
            object capabilities = new TouchPanelCapabilities();
            typeof(TouchPanelCapabilities).GetField("initialized", Internal).SetValue(capabilities, true);
            typeof(TouchPanelCapabilities).GetField("isConnected", Internal).SetValue(capabilities, true);
            touchPanelState.GetType().GetField("Capabilities", Internal).SetValue(touchPanelState, capabilities);

            // The SDL library that MonoGame loaded and pumps; it is new for each game, as MonoGame quits
            // SDL when a game is disposed.
            IntPtr sdl = (IntPtr)typeof(Game).Assembly.GetType("Sdl").GetField("NativeLibrary", Internal).GetValue(null);
            eventWatch = OnSdlEvent;
            SdlFunction<SdlAddEventWatch>(sdl, "SDL_AddEventWatch")(eventWatch, IntPtr.Zero);

            // SDL maps button 4 of a virtual game controller to its Back button.
            int device = SdlFunction<SdlJoystickAttachVirtual>(sdl, "SDL_JoystickAttachVirtual")(SDL_JOYSTICK_TYPE_GAMECONTROLLER, 6, 15, 0);
            backPad = SdlFunction<SdlJoystickOpen>(sdl, "SDL_JoystickOpen")(device);
            setBackButton = SdlFunction<SdlJoystickSetVirtualButton>(sdl, "SDL_JoystickSetVirtualButton");
        }

        static T SdlFunction<T>(IntPtr sdl, string name) => Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(sdl, name));

        /// <summary>
        /// Left button down is Pressed, motion while it is down is Moved, up is Released. SDL's
        /// mouse events hold the button (or the button mask) at byte 16 and x, y at 20 and 24.
        /// Escape down presses Back; SDL shows it at its next pad update and reports the press, and
        /// the button is released there, so the game sees Back in one frame, as on Android.
        /// </summary>
        static int OnSdlEvent(IntPtr userdata, IntPtr sdlEvent)
        {
            int type = Marshal.ReadInt32(sdlEvent);
            if (type == SDL_KEYDOWN && Marshal.ReadInt32(sdlEvent, 20) == SDLK_ESCAPE)
                setBackButton(backPad, BackButton, 1);
            else if (type == SDL_CONTROLLERBUTTONDOWN)
                setBackButton(backPad, BackButton, 0);
            byte button = Marshal.ReadByte(sdlEvent, 16);
            bool leftButton = type == SDL_MOUSEMOTION ? (button & 1) != 0 : button == 1;
            TouchLocationState? state = !leftButton ? null : type switch
            {
                SDL_MOUSEBUTTONDOWN => TouchLocationState.Pressed,
                SDL_MOUSEMOTION => TouchLocationState.Moved,
                SDL_MOUSEBUTTONUP => TouchLocationState.Released,
                _ => null,
            };
            if (state != null)
                addTouchEvent.Invoke(null, new object[] { 0, state.Value, new Vector2(Marshal.ReadInt32(sdlEvent, 20), Marshal.ReadInt32(sdlEvent, 24)) });
            return 1;
        }
    }
}
