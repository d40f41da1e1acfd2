// Stand-in for the Android host (Mono.Android's Android.OS, Android.Views and Android.Runtime):
// only the members the game calls.
namespace Android.OS
{
    public class Bundle
    {
    }

    public static class Process
    {
        public static int MyPid()
        {
            return System.Environment.ProcessId;
        }

        /// <summary>Ends the process with that id at once, as Android does.</summary>
        public static void KillProcess(int pid)
        {
            System.Diagnostics.Process.GetProcessById(pid).Kill();
        }
    }
}

namespace Android.Views
{
    public class View
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The resource ids in Resource.Designer.cs are final here; nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
