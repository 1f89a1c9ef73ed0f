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
            InfoMsg("HideDataBaseLocationInfoMsg", "Vos données sont enregistrées dans le fichier :\r\n" + DataBaseLib.Location.DataBasePath() +
                "\r\n\r\nLe menu Outils > Base de données > Localisation de données permet de changer ce dossier.", null);
        }

        /// <summary>At close: offers a backup of the database, unless hidden.</summary>
        public static void DataBaseBackupInfoMsg()
        {
            InfoMsg("HideDataBaseBackupInfoMsg", "Pensez à sauvegarder régulièrement vos données.\r\nVoulez-vous effectuer une sauvegarde maintenant ?", "Sauvegarder maintenant");
        }

        /// <summary>True when "Ne plus afficher ce message" hid the message AHideName (an EnterProperties switch).</summary>
        public static bool InfoMsgHidden(string AHideName)
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + PropertiesKey, AHideName, false);
        }

        /// <summary>The closing of an information window: AHide remembers its box, ABackup backs up now.</summary>
        public static void InfoMsgClosed(string AHideName, bool AHide, bool ABackup)
        {
            if (AHide) RegistryLib.Value.Write(AppData.SoftwareRegKey + PropertiesKey, AHideName, true);
            if (ABackup) DataBaseLib.Backup.BackupExe(DataBaseLib.Backup.DefaultFileName());
        }

        /// <summary>An information window with a "don't show again" box and an optional action button (back up now).</summary>
        private static void InfoMsg(string AHideName, string AText, string AAction)
        {
            if (InfoMsgHidden(AHideName)) return;
            using (Form F = new Form())
            {
                F.Text = SoftwareDesc.GetTitle(false) + " - Information";
                F.FormBorderStyle = FormBorderStyle.FixedDialog;
                F.StartPosition = FormStartPosition.CenterScreen;
                F.MinimizeBox = F.MaximizeBox = false;
                F.ClientSize = new Size(500, 150);
                F.Controls.Add(new PictureBox { Image = SystemIcons.Information.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                F.Controls.Add(new Label { Text = AText, Location = new Point(56, 12), Size = new Size(432, 86) });
                CheckBox Hide = new CheckBox { Text = "Ne plus afficher ce message", Location = new Point(12, 112), AutoSize = true };
                Button Ok = new Button { Text = AAction == null ? "OK" : "Fermer", DialogResult = DialogResult.Cancel, Location = new Point(413, 110) };
                F.Controls.AddRange(new Control[] { Hide, Ok });
                F.AcceptButton = F.CancelButton = Ok;
                if (AAction != null) F.Controls.Add(new Button { Text = AAction, DialogResult = DialogResult.Yes, Location = new Point(253, 110), Width = 150 });
                bool Action = F.ShowDialog() == DialogResult.Yes;
                InfoMsgClosed(AHideName, Hide.Checked, Action);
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
