// Stand-in for MonoGame's Android activity (AndroidGameActivity in MonoGame.Framework.Android),
// on top of MonoGame's desktop package.
using Android.OS;
using Android.Views;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity
    {
        protected virtual void OnCreate(Bundle bundle)
        {
        }

        /// <summary>The desktop game has its own window; there is no Android view to show.</summary>
        public void SetContentView(View view)
        {
        }
    }
}
