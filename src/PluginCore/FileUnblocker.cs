/*
 * Removes the Zone.Identifier marker that Windows attaches to downloaded files from every file
 * beneath a folder. It does this either by deleting each stream through Win32 or by running
 * PowerShell's Unblock-File in a hidden process. A missing folder is skipped.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace PluginCore
{
    public static class FileUnblocker
    {
        [DllImport("kernel32.dll")]
        private static extern bool DeleteFile(string name);

        public static void UnblockDirectory(string dir)
        {
            if (!Directory.Exists(dir)) return;
            foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                DeleteFile(file + ":Zone.Identifier");
        }

        public static void UnblockWithPowerShell(string dir)
        {
            if (!Directory.Exists(dir)) return;
            var info = new ProcessStartInfo("powershell", "-Command \"Get-ChildItem -Path '" + dir + "' -Recurse | Unblock-File\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            // Waiting keeps the call synchronous, so unblocking ends before it returns.
            using (Process process = Process.Start(info)) process.WaitForExit();
        }
    }
}
