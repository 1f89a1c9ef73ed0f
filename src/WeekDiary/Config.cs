namespace WeekDiary
{
    using AppLib;

    /// <summary>The main window's settings, kept through RegistryLib.</summary>
    public static class Config
    {
        public static int MainFormWidth = 1024;
        public static int MainFormHeight = 768;
        public static bool MainFormMaximized = false;
        public static bool SaveMainFormPosition = true;
        public static bool LaunchWebSite = false;

        private static string Key
        {
            get { return AppData.SoftwareRegKey + "\\Config\\MainForm"; }
        }

        public static void Load()
        {
            MainFormWidth = RegistryLib.Value.Read(Key, "Width", MainFormWidth);
            MainFormHeight = RegistryLib.Value.Read(Key, "Height", MainFormHeight);
            MainFormMaximized = RegistryLib.Value.Read(Key, "Maximized", MainFormMaximized);
            SaveMainFormPosition = RegistryLib.Value.Read(Key, "SavePosition", SaveMainFormPosition);
            LaunchWebSite = RegistryLib.Value.Read(Key, "LaunchWebSite", LaunchWebSite);
        }

        public static void Save()
        {
            RegistryLib.Value.Write(Key, "Width", MainFormWidth);
            RegistryLib.Value.Write(Key, "Height", MainFormHeight);
            RegistryLib.Value.Write(Key, "Maximized", MainFormMaximized);
            RegistryLib.Value.Write(Key, "SavePosition", SaveMainFormPosition);
            RegistryLib.Value.Write(Key, "LaunchWebSite", LaunchWebSite);
        }
    }

    public static class AppProperties
    {
        /// <summary>Applies the stored properties that live outside the dialog's own stores.</summary>
        public static void Set()
        {
            Config.SaveMainFormPosition = RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", true);
        }

        /// <summary>Shows the properties dialog on a page; true on OK.</summary>
        public static bool EditDlg(int APageIndex)
        {
            using (EnterProperties Dlg = new EnterProperties(APageIndex))
            {
                // The main window owns the dialog, so that its CenterParent position centres it there.
                if (Dlg.ShowDialog(System.Windows.Forms.Application.OpenForms[0]) != System.Windows.Forms.DialogResult.OK) return false;
                Set();
                return true;
            }
        }
    }

    public static class Shareware
    {
        /// <summary>Hands the program's licence to the registration service.</summary>
        public static void Init()
        {
            SharewareLib.Data.Shareware = SoftwareDesc.Licence == TLicence.Shareware;
        }
    }
}
