/*
 * Starts the application: unblocks files in the Plugins folder beside the executable, marks the
 * process DPI aware where user32 exports SetProcessDPIAware, then opens MainForm only if a
 * DevelopIdentification instance exists, after tagging it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PluginCore;

namespace LanmeTra.Develop
{
    static class Program
    {
        private delegate void FarProc();

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetModuleHandle(string name);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hmod, string name);

        
        [STAThread]
        static void Main()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");

            FileUnblocker.UnblockDirectory(dir);
            FileUnblocker.UnblockWithPowerShell(dir);

            // The export is looked up at run time, so the call is skipped where it is absent
            // instead of failing at load.
            IntPtr ptr = GetProcAddress(GetModuleHandle("user32.dll"), "SetProcessDPIAware");
            if (ptr != IntPtr.Zero)
            {
                var func = (FarProc)Marshal.GetDelegateForFunctionPointer(ptr, typeof(FarProc));
                func();
            }

            DevelopIdentification di = DevelopIdentification.Instance;
            // Without an instance the method returns and no window opens.
            if (di != null)
            {
                di.Identification = "Develop";
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }
    }
}
