/*
 * Android entry activity: creates the game, shows its view and starts it running.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Microsoft.Xna.Framework;

namespace FallingBall
{
    [Activity(Label = "@string/ApplicationName", MainLauncher = true, Icon = "@drawable/icon",
    Theme = "@android:style/Theme.NoTitleBar.Fullscreen",
    AlwaysRetainTaskState = true,
    LaunchMode = Android.Content.PM.LaunchMode.SingleInstance,
    ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
    Exported = true,
    ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class Activity1 : AndroidGameActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
           
            var g = new Game1();

            // Shows the game's View, fetched from its services, as this activity's content before
            // the game starts running.
            SetContentView((View)g.Services.GetService(typeof(View)));

            g.Run();
        }
    }
}
