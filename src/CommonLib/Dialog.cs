namespace CommonLib
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AppLib;

    public static class Dialog
    {
        public static bool ConfirmMsg(string ATitle, string AText)
        {
            return MessageBox.Show(AText, ATitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        public static void AboutBox()
        {
            MessageBox.Show(SoftwareDesc.GetTitle(false) + "\r\n" + SoftwareDesc.Description + "\r\nVersion " + SoftwareDesc.Version + "\r\n\r\n" +
                SoftwareDesc.GetCopyrightString() + "\r\nSite web : " + SoftwareDesc.WebSite + "\r\nE-mail : " + SoftwareDesc.Email,
                "À propos de " + SoftwareDesc.GetTitle(false), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private const string PropertiesKey = "\\Config\\Properties";

        /// <summary>Where the database is, unless hidden by "Ne plus afficher ce message".</summary>
        public static void DataBaseLocationInfoMsg()
        {
            InfoMsg("HideDataBaseLocationInfoMsg", "Vos données sont enregistrées dans le fichier :\r\n" + DataBaseLib.Location.DataBasePath(), null);
        }

        /// <summary>At close: offers a backup of the database, unless hidden.</summary>
        public static void DataBaseBackupInfoMsg()
        {
            InfoMsg("HideDataBaseBackupInfoMsg", "Pensez à sauvegarder régulièrement vos données.\r\nVoulez-vous effectuer une sauvegarde maintenant ?", "Sauvegarder maintenant");
        }

        /// <summary>An information window with a "don't show again" box; true when AAction was clicked.</summary>
        private static bool InfoMsg(string AHideName, string AText, string AAction)
        {
            if (RegistryLib.Value.Read(AppData.SoftwareRegKey + PropertiesKey, AHideName, false)) return false;
            using (Form F = new Form())
            {
                F.Text = SoftwareDesc.GetTitle(false) + " - Information";
                F.FormBorderStyle = FormBorderStyle.FixedDialog;
                F.StartPosition = FormStartPosition.CenterScreen;
                F.MinimizeBox = F.MaximizeBox = false;
                F.ClientSize = new Size(460, 150);
                F.Controls.Add(new Label { Text = AText, Location = new Point(12, 12), Size = new Size(436, 70) });
                CheckBox Hide = new CheckBox { Text = "Ne plus afficher ce message", Location = new Point(12, 110), AutoSize = true };
                Button Ok = new Button { Text = "OK", DialogResult = DialogResult.Cancel, Location = new Point(373, 110) };
                F.Controls.AddRange(new Control[] { Hide, Ok });
                F.AcceptButton = F.CancelButton = Ok;
                if (AAction != null) F.Controls.Add(new Button { Text = AAction, DialogResult = DialogResult.Yes, Location = new Point(223, 110), Width = 140 });
                bool Action = F.ShowDialog() == DialogResult.Yes;
                if (Hide.Checked) RegistryLib.Value.Write(AppData.SoftwareRegKey + PropertiesKey, AHideName, true);
                if (Action) DataBaseLib.Backup.BackupExe(DataBaseLib.Backup.DefaultFileName());
                return Action;
            }
        }

        private const string ImageFilter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tous les fichiers|*.*";

        /// <summary>Asks for an image file to open; "" when cancelled.</summary>
        public static string OpenImage(string ATitle, string AFileName, string ADirectory)
        {
            using (OpenFileDialog D = new OpenFileDialog { Filter = ImageFilter, Title = ATitle, FileName = AFileName, InitialDirectory = ADirectory })
                return D.ShowDialog() == DialogResult.OK ? D.FileName : "";
        }

        /// <summary>Asks where to save an image, proposing AFileName; "" when cancelled.</summary>
        public static string SaveImage(string AFileName)
        {
            using (SaveFileDialog D = new SaveFileDialog { Filter = "Image JPEG|*.jpg", FileName = AFileName + ".jpg" })
                return D.ShowDialog() == DialogResult.OK ? D.FileName : "";
        }
    }
}
