namespace WeekDiary.Tests
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using AppLib;

    /// <summary>
    /// Every test that touches data starts here: XDG_CONFIG_HOME (the per-user data folder) points
    /// at a new temporary folder, and the program is described as Program.Main describes it, under
    /// its own test name, so its settings in Mono's registry (which keeps the HOME of the process
    /// start) are its own and are cleared for each test.
    /// </summary>
    public static class TestData
    {
        /// <summary>The program's name in the tests, one per test process.</summary>
        public static readonly string SoftName = "PeldeNex Semainier Test " + System.Diagnostics.Process.GetCurrentProcess().Id;

        public static string Fresh()
        {
            string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "weekdiary-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", System.IO.Path.Combine(Dir, ".config"));
            DataBaseLib.DB.Connection.Close();
            SoftwareDesc.Initialize("122320", SoftName, "Logiciel de gestion de temps", "weekdiary.exe", "pim.db", "",
                "1.0.0.0", "19,90", "", "", TLicence.Freeware, "www.peldenex.example/semainier", "contact@peldenex.example");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
            AppData.DataDirectory = null;
            AppData.Id_File = -1;
            RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppData.SoftwareRegKey, false);
            SmartOrg.Agenda.Args.Id = -1;
            return Dir;
        }

        /// <summary>A fresh data folder with the database created, as fMain_Load [18]-[19] do.</summary>
        public static void FreshDataBase()
        {
            Fresh();
            AppLib.DataBase.Prepare();
            DataBaseLib.DB.Initialization();
            DataBaseLib.UpDate.Execute();
        }

        /// <summary>Hides the start's information windows, so no modal window waits for a click.</summary>
        public static void HideStartWindows()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "Version", SoftwareDesc.GetVersionToInt());
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", true);
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", true);
            AdsLib.Properties.SetHide(true);
        }

        /// <summary>Runs the message loop until ADone is true or 30 s have passed.</summary>
        public static bool Pump(Func<bool> ADone)
        {
            DateTime Limit = DateTime.Now.AddSeconds(30);
            while (!ADone() && DateTime.Now < Limit) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return ADone();
        }

        /// <summary>Starts the main window as Program.Main does and waits for its dossier to open.</summary>
        public static fMain Start()
        {
            SplashLib.Splasher.Show(typeof(Splash));
            fMain Form = new fMain();
            Form.Show();
            Pump(() => Form.Text.Contains(" - "));
            return Form;
        }
    }
}
