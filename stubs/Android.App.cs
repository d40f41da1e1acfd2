// Stand-in for the Android host (Mono.Android's Android.App): the attribute that marks Activity1 as
// the MainLauncher activity, and the launcher that starts it on the desktop.
using System;
using System.Linq;
using System.Reflection;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public bool Exported { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    /// <summary>
    /// Does what Android's launcher does for the MainLauncher activity: creates it and calls its
    /// OnCreate, nothing more.
    /// </summary>
    public static class Launcher
    {
        public static void Main()
        {
            Type main = Assembly.GetExecutingAssembly().GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            object activity = Activator.CreateInstance(main);
            main.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(activity, new object[] { null });
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple, SingleTop, SingleTask, SingleInstance }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    [Flags]
    public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80 }
}
