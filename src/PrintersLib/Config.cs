namespace PrintersLib
{
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>The printer the program prints on: the system's default one until the user chooses another.</summary>
    public static class Config
    {
        public static PrinterSettings PrinterSettings = new PrinterSettings();

        private static string Key
        {
            get { return AppLib.AppData.SoftwareRegKey + "\\Config\\Printer"; }
        }

        /// <summary>Loads the saved printer choice; a printer no longer present leaves the default one.</summary>
        public static void Init()
        {
            PrinterSettings = new PrinterSettings();
            string Name = RegistryLib.Value.Read(Key, "Name", "");
            if (Name == "") return;
            PrinterSettings.PrinterName = Name;
            if (!PrinterSettings.IsValid) PrinterSettings = new PrinterSettings();
        }

        /// <summary>Shows the print dialog and saves the chosen printer.</summary>
        public static void PrinterConfigDialog()
        {
            using (PrintDialog Dlg = new PrintDialog { PrinterSettings = PrinterSettings })
                if (Dlg.ShowDialog() == DialogResult.OK) RegistryLib.Value.Write(Key, "Name", PrinterSettings.PrinterName);
        }
    }
}
