namespace CommonForm
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;
    using ScannerStub;

    public static partial class Dialog
    {
        private static readonly int[] ScannerResolutions = { 75, 100, 150, 200, 300, 600 };

        /// <summary>Chooses the scanner, its resolution and colour mode; saved on OK.</summary>
        public static class ScannerConfig
        {
            public static void Show()
            {
                using (Form F = NewFixedDialog("Configuration du scanner", 360, 150, true))
                {
                    ComboBox Device = AddScannerCombo(F, "Scanner :", 12, VirtualScanner.Devices());
                    ComboBox Resolution = AddScannerCombo(F, "Résolution (ppp) :", 42, ScannerResolutions.Cast<object>().ToArray());
                    ComboBox Mode = AddScannerCombo(F, "Mode :", 72, new object[] { "Couleur", "Niveaux de gris" });
                    Device.SelectedItem = ScannerLib.Config.Device;
                    if (Device.SelectedIndex < 0) Device.SelectedIndex = 0;
                    Resolution.SelectedItem = ScannerLib.Config.Resolution;
                    if (Resolution.SelectedIndex < 0) Resolution.SelectedItem = 150;
                    Mode.SelectedIndex = ScannerLib.Config.Color ? 0 : 1;
                    if (F.ShowDialog() != DialogResult.OK) return;
                    ScannerLib.Config.Device = Device.SelectedItem as string ?? "";
                    ScannerLib.Config.Resolution = (int)Resolution.SelectedItem;
                    ScannerLib.Config.Color = Mode.SelectedIndex == 0;
                    ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
                }
            }
        }

        private static ComboBox AddScannerCombo(Form AForm, string ALabel, int ATop, object[] AItems)
        {
            ComboBox C = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, ATop), Width = 218 };
            C.Items.AddRange(AItems);
            AForm.Controls.Add(new Label { Text = ALabel, Location = new Point(12, ATop + 3), AutoSize = true });
            AForm.Controls.Add(C);
            return C;
        }

        /// <summary>Scans a page from the configured scanner.</summary>
        public static class SelectImage
        {
            /// <summary>The acquired page's file, which SelectImageCtrl reads.</summary>
            public static string FileName
            {
                get { return System.IO.Path.GetTempPath() + "_ImgTemp.jpg"; }
            }

            /// <summary>Asks to scan with the configured settings; the page's file, or "" when cancelled.</summary>
            public static string Show()
            {
                using (Form F = NewFixedDialog("Numérisation", 360, 140, true))
                {
                    F.Controls.Add(new Label { Location = new Point(12, 12), Size = new Size(336, 85),
                        Text = "Scanner : " + ScannerDevice() + "\r\nRésolution : " + ScannerLib.Config.Resolution + " ppp\r\nMode : " +
                            (ScannerLib.Config.Color ? "couleur" : "niveaux de gris") + "\r\n\r\nPlacez la page dans le scanner puis cliquez sur OK." });
                    if (F.ShowDialog() != DialogResult.OK) return "";
                }
                Cursor.Current = Cursors.WaitCursor;
                try { return Acquire(); }
                finally { Cursor.Current = Cursors.Default; }
            }

            /// <summary>Acquires a page from the configured scanner into FileName.</summary>
            public static string Acquire()
            {
                using (Bitmap Page = new VirtualScanner().Acquire(ScannerLib.Config.Resolution, ScannerLib.Config.Color))
                    Page.Save(FileName, ImageFormat.Jpeg);
                return FileName;
            }
        }

        /// <summary>The configured scanner when present, else the first one.</summary>
        private static string ScannerDevice()
        {
            string[] Devices = VirtualScanner.Devices();
            return Devices.Contains(ScannerLib.Config.Device) ? ScannerLib.Config.Device : Devices[0];
        }
    }
}
