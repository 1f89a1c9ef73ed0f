/*
 * Places the main window, positions context menus and controls starting with the Windows session.
 * RunOnStart keeps the quoted executable path in a per-user Run registry value named by the
 * caller. Enabled only checks that this value exists.
 */
namespace CommonLib
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public static class WinForm
    {
        public static void MainFormPosition(Form AForm, bool AMaximized, int AWidth, int AHeight)
        {
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            AForm.StartPosition = FormStartPosition.Manual;
            // The size is clamped to the working area, so 1600×1200 on a 1366×728 area becomes
            // 1366×728. The centring offset is then (0, 0) from the area's corner.
            AForm.Size = new Size(Math.Min(AWidth, Area.Width), Math.Min(AHeight, Area.Height));
            AForm.Location = new Point(Area.Left + (Area.Width - AForm.Width) / 2, Area.Top + (Area.Height - AForm.Height) / 2);
            // Maximizing after the bounds are set keeps them as the size the window restores to.
            if (AMaximized) AForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>Shows AMenu under the clicked control, at (AX, AY) of AForm's client area.</summary>
        public static void ShowMenu(int AOffsetX, int AOffsetY, Form AForm, ContextMenuStrip AMenu, MouseEventArgs AEvent, int AX, int AY)
        {
            // With AX 200, AY 40, a click at (10, 5) and offsets (0, 20), the menu opens at (190,
            // 55) in AForm's client coordinates.
            AMenu.Show(AForm, new Point(AX - AEvent.X + AOffsetX, AY - AEvent.Y + AOffsetY));
        }

        /// <summary>Start with the session: the current user's Run key.</summary>
        public static class RunOnStart
        {
            private const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

            public static void Enable(string AName)
            {
                // The quotes keep a path with spaces as one command. CreateSubKey opens the key,
                // creating it when it is missing.
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RunKey)) Key.SetValue(AName, "\"" + System.Windows.Forms.Application.ExecutablePath + "\"");
            }

            public static void Disable(string AName)
            {
                // False makes a missing value no error, so disabling twice does not throw.
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(RunKey)) Key.DeleteValue(AName, false);
            }

            public static bool Enabled(string AName)
            {
                // OpenSubKey gives null when the Run key is absent, which counts as not enabled.
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(RunKey)) return Key != null && Key.GetValue(AName) != null;
            }
        }
    }
}
