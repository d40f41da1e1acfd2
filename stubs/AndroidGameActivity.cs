// Stand-in for MonoGame's Android activity (AndroidGameActivity in MonoGame.Framework.Android),
// on top of MonoGame's desktop package. Like MonoGame's Android layer, it feeds the screen's touches
// to TouchPanel and reports the panel connected; here the desktop pointer is the finger.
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

        delegate int SdlEventFilter(IntPtr userdata, IntPtr sdlEvent);
        delegate void SdlAddEventWatch(SdlEventFilter filter, IntPtr userdata);

        static SdlEventFilter pointerWatch;
        static readonly MethodInfo addTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", Internal, new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) });

        protected virtual void OnCreate(Bundle bundle)
        {
        }

        /// <summary>
        /// The desktop game has its own window, so there is no view to show. Once the game exists,
        /// its window's touch panel is reported connected and SDL's pointer events become touches.
        /// </summary>
        public void SetContentView(View view)
        {
            object touchPanelState = typeof(GameWindow).GetField("TouchPanelState", Internal)
                .GetValue(typeof(TouchPanel).GetField("PrimaryWindow", Internal).GetValue(null));
            object capabilities = new TouchPanelCapabilities();
            typeof(TouchPanelCapabilities).GetField("initialized", Internal).SetValue(capabilities, true);
            typeof(TouchPanelCapabilities).GetField("isConnected", Internal).SetValue(capabilities, true);
            touchPanelState.GetType().GetField("Capabilities", Internal).SetValue(touchPanelState, capabilities);

            if (pointerWatch == null)
            {
                // The SDL library that MonoGame loaded and pumps.
                IntPtr sdl = (IntPtr)typeof(Game).Assembly.GetType("Sdl").GetField("NativeLibrary", Internal).GetValue(null);
                pointerWatch = OnSdlEvent;
                Marshal.GetDelegateForFunctionPointer<SdlAddEventWatch>(NativeLibrary.GetExport(sdl, "SDL_AddEventWatch"))(pointerWatch, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Left button down is Pressed, motion while it is down is Moved, up is Released. SDL's
        /// mouse events hold the button (or the button mask) at byte 16 and x, y at 20 and 24.
        /// </summary>
        static int OnSdlEvent(IntPtr userdata, IntPtr sdlEvent)
        {
            int type = Marshal.ReadInt32(sdlEvent);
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
