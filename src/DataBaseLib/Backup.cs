namespace DataBaseLib
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using Mono.Data.Sqlite;

    /// <summary>
    /// Backup and restore of the database; each one is written in the backup log, a text file of the
    /// Backup folder (one "date, kind, file, result" line, tab separated), which a restore leaves alone.
    /// </summary>
    public static class Backup
    {
        /// <summary>The name fMain builds: MON_AGENDA_BACKUP_11_06_2013.bkp in the Backup folder.</summary>
        public static string DefaultFileName()
        {
            return Location.DataBackupPath() + CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" +
                DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
        }

        public static void BackupExe(string ADestinationFile)
        {
            string Error = Save(ADestinationFile);
            if (Error == null) MessageBox.Show("La sauvegarde de la base de données a été enregistrée dans le fichier :\r\n" + ADestinationFile, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MessageBox.Show("La sauvegarde a échoué : " + Error, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Writes a consistent copy of the open database to ADestinationFile; null when done, else the error.</summary>
        public static string Save(string ADestinationFile)
        {
            string Error = null;
            try
            {
                CommonLib.Files.DeleteExistingFile(ADestinationFile);
                DB.Execute("VACUUM INTO @p0", ADestinationFile);
            }
            catch (Exception E) { Error = E.Message; }
            Log("Sauvegarde", ADestinationFile, Error);
            return Error;
        }

        /// <summary>Asks for a backup file and restores it; true only when the database was replaced.</summary>
        public static bool RestoreExe()
        {
            using (OpenFileDialog D = new OpenFileDialog { Title = "Restaurer une sauvegarde", Filter = "Sauvegardes (*.bkp)|*.bkp|Tous les fichiers|*.*", InitialDirectory = Location.DataBackupPath() })
            {
                if (D.ShowDialog() != DialogResult.OK) return false;
                if (!CommonLib.Dialog.ConfirmMsg("Restauration", "Les données actuelles vont être remplacées par celles de la sauvegarde :\r\n" + D.FileName + "\r\n\r\nConfirmez-vous la restauration ?")) return false;
                string Error = Restore(D.FileName);
                if (Error == null) MessageBox.Show("La base de données a été restaurée.", "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show("La restauration est impossible : " + Error + "\r\nLes données actuelles sont conservées.", "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Error == null;
            }
        }

        /// <summary>
        /// Replaces the database by AFile when it is a database of this program (a SQLite file with
        /// the UserFile and Agenda tables), then reopens it; null when done, else the reason.
        /// </summary>
        public static string Restore(string AFile)
        {
            bool Valid;
            try
            {
                using (SqliteConnection C = new SqliteConnection("Data Source=" + AFile + ";Version=3;Read Only=True;FailIfMissing=True;"))
                using (SqliteCommand Cmd = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN ('UserFile', 'Agenda')", C))
                {
                    C.Open();
                    Valid = Convert.ToInt32(Cmd.ExecuteScalar()) == 2;
                }
            }
            catch (Exception) { Valid = false; }
            string Error = Valid ? null : "ce fichier n'est pas une sauvegarde de " + AppLib.SoftwareDesc.SoftName + ".";
            if (Valid)
            {
                DB.Connection.Close();
                try { File.Copy(AFile, Location.DataBasePath(), true); }
                catch (Exception E) { Error = E.Message; }
                DB.Initialization();
            }
            Log("Restauration", AFile, Error);
            return Error;
        }

        public static string LogFileName()
        {
            return Location.DataBackupPath() + "Backup.log";
        }

        private static void Log(string AKind, string AFile, string AError)
        {
            string Result = AError == null ? "Réussie" : "Échec : " + AError.Replace("\r", " ").Replace("\n", " ");
            File.AppendAllText(LogFileName(), String.Join("\t", DateTime.Now.ToString("g"), AKind, AFile, Result) + Environment.NewLine);
        }

        /// <summary>The logged backups and restores, oldest first: date, kind, file, result.</summary>
        public static string[][] ReadLog()
        {
            if (!File.Exists(LogFileName())) return new string[0][];
            return Array.ConvertAll(File.ReadAllLines(LogFileName()), L => L.Split('\t'));
        }
    }
}
