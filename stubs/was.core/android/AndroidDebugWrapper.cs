// Replaces a library of the maker that cannot be had: runs the Android Debug Bridge, adb, from
// the PATH. A missing adb throws, as starting any missing program does.
using System.Diagnostics;

namespace was.android.debugwrapper
{
    /// <summary>Runs adb commands and waits for them to end.</summary>
    public class AndroidDebugWrapper
    {
        /// <summary>Stops the adb server.</summary>
        public void ForceCloseADB()
        {
            Run("kill-server");
        }

        /// <summary>Lets a device on USB reach this PC's port through its own loopback address.</summary>
        /// <param name="port">The TCP port, the same on both sides.</param>
        public void ReversePort(int port)
        {
            Run(string.Format("reverse tcp:{0} tcp:{0}", port));
        }

        private static void Run(string arguments)
        {
            using (Process adb = Process.Start(new ProcessStartInfo("adb", arguments) { UseShellExecute = false, CreateNoWindow = true }))
            {
                adb.WaitForExit();
            }
        }
    }
}
