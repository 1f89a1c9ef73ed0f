/*
 * Process, disk, screen and shell helpers for the desktop program. The running check first looks
 * for processes with the given name. It then reads the Linux command line of each process named
 * after the Mono runtime, looking for a matching .exe argument. Browser and manual opening go
 * through ShellExecute, which shows failures in a message box instead of throwing.
 */
namespace CommonLib
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public static class SystemProcess
    {
        /// <summary>True when another process of this program runs (under Mono, of the same assembly name).</summary>
        public static bool ThisIsRunning()
        {
            // Passing true leaves out the current process, which always has its own name.
            return ProcessNameIsRunning(Process.GetCurrentProcess().ProcessName, true);
        }

        public static bool ProcessNameIsRunning(string AName)
        {
            // With false the name loop also counts the calling process, so asking for this
            // program's own name returns true.
            return ProcessNameIsRunning(AName, false);
        }

        private static bool ProcessNameIsRunning(string AName, bool AOtherThanThis)
        {
            int Me = Process.GetCurrentProcess().Id;
            foreach (Process P in Process.GetProcessesByName(AName))
                if (!AOtherThanThis || P.Id != Me) return true;
            // Under Mono another program's process is named after the runtime (mono-sgen): its
            // command line names the assembly.
            foreach (Process P in Process.GetProcessesByName("mono-sgen"))
                if (P.Id != Me && IsAssemblyOf(P.Id, AName)) return true;
            return false;
        }

        private static bool IsAssemblyOf(int APid, string AName)
        {
            try
            {
                // /proc/<pid>/cmdline holds the arguments separated by NUL characters. An argument
                // matches when its file name without extension equals AName, case ignored, and it
                // ends in ".exe", so "/opt/x/Agenda.exe" matches "agenda". Any read failure, such
                // as no /proc or a process that has exited, counts as no match.
                foreach (string Arg in File.ReadAllText("/proc/" + APid + "/cmdline").Split('\0'))
                    if (string.Equals(Path.GetFileNameWithoutExtension(Arg), AName, StringComparison.OrdinalIgnoreCase) && Arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) return true;
            }
            catch (Exception) { }
            return false;
        }
    }

    public static class Disk
    {
        public static bool IsUsb(string ADrive)
        {
            // A drive name that DriveInfo cannot parse throws, and that counts as not removable.
            try { return new DriveInfo(ADrive).DriveType == DriveType.Removable; }
            catch (Exception) { return false; }
        }
    }

    public static class SystemMisc
    {
        public static bool IsNetBookDisplayFormat()
        {
            // The full screen bounds are measured, taskbar included, so a 1024×600 screen counts
            // as netbook format.
            return Screen.PrimaryScreen.Bounds.Height <= 600;
        }
    }

    public static class Event
    {
        public static DateTime LastClick = DateTime.Now;
    }

    public static class GarbageCollector
    {
        public static void Collect()
        {
            GC.Collect();
            // Blocks until pending finalizers have run, so whatever they release is done when
            // Collect returns.
            GC.WaitForPendingFinalizers();
        }
    }

    public static class Files
    {
        public static void DeleteExistingFile(string AFile)
        {
            // A missing file is skipped without error. File.Delete can still throw, for example on
            // a locked file.
            if (File.Exists(AFile)) File.Delete(AFile);
        }
    }

    public static class ProcessExe
    {
        /// <summary>Opens an address in the default browser (xdg-open under Linux).</summary>
        public static void Web(string AUrl)
        {
            if (!AUrl.Contains("://")) AUrl = "https://" + AUrl;
            // Under Unix the address is passed to xdg-open as its argument. Elsewhere the shell
            // starts the address itself and hands it to the default browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix) ShellExecute("xdg-open", "", AUrl);
            else ShellExecute(AUrl, "", "");
        }

        public static void Manual()
        {
            // Trailing slashes are trimmed so exactly one '/' comes before "documentation",
            // whatever WebSite ends with.
            Web(AppLib.SoftwareDesc.WebSite.TrimEnd('/') + "/documentation");
        }

        public static void ShellExecute(string AFile, string ADirectory, string AArgs)
        {
            try
            {
                // UseShellExecute lets the shell resolve a URL or document to its handler instead
                // of requiring an executable.
                Process.Start(new ProcessStartInfo(AFile, AArgs) { WorkingDirectory = ADirectory, UseShellExecute = true });
            }
            catch (Exception Exc)
            {
                // The error is shown and swallowed, so callers never get an exception from
                // starting the process.
                MessageBox.Show("Impossible d'ouvrir " + AFile + " " + AArgs + " : " + Exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
