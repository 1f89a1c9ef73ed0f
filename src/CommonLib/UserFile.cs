/*
 * Manages the user's dossiers in the UserFile table through DB. It counts, creates, renames and
 * lists them, and deletes them together with their rows in the per-dossier tables. Open only
 * checks that the id exists before storing it as the current dossier in AppLib.AppData.Id_File.
 * SetAutoOpen sets the AutoOpen flag on one dossier and clears it on every other. The auto-open
 * submenu keeps each dossier's id in its item Tag, which AutoOpenClick reads back.
 */
namespace CommonLib
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DataBaseLib;

    /// <summary>The user's dossiers (UserFile table); every record of the program belongs to one.</summary>
    public static class UserFile
    {
        /// <summary>
        /// Rows of these tables carry an IdFile and are removed with their dossier. A new
        /// per-dossier table must be listed here for Delete to clear it.
        /// </summary>
        private static readonly string[] FileTables = { "Agenda", "AgendaCategory", "Anniversary", "AgendaDaysString", "BDObject", "ComboBoxItem", "CustomLab" };

        public static int Count()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM UserFile"));
        }

        /// <summary>The dossier marked auto-open, else the first one, else -1.</summary>
        public static int GetAutoOpenFile()
        {
            // AutoOpen DESC puts a flagged dossier first and Id breaks ties, so with no flag the
            // lowest id wins. An empty table gives null and so -1.
            object Id = DB.Scalar("SELECT Id FROM UserFile ORDER BY AutoOpen DESC, Id LIMIT 1");
            return Id == null ? -1 : Convert.ToInt32(Id);
        }

        public static bool Open(int AIdFile)
        {
            // An unknown id leaves the current dossier unchanged and returns false.
            if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM UserFile WHERE Id = @p0", AIdFile)) == 0) return false;
            AppLib.AppData.Id_File = AIdFile;
            return true;
        }

        public static string GetTitle(int AIdFile)
        {
            // A missing dossier makes Scalar return null, which Convert.ToString turns into an
            // empty string.
            return Convert.ToString(DB.Scalar("SELECT Title FROM UserFile WHERE Id = @p0", AIdFile));
        }

        public static string GetDescription(int AIdFile)
        {
            return Convert.ToString(DB.Scalar("SELECT Description FROM UserFile WHERE Id = @p0", AIdFile));
        }

        /// <summary>Creates a dossier (AIdFile -1, returns its id) or updates one.</summary>
        public static int Save(int AIdFile, string ATitle, string ADescription)
        {
            if (AIdFile == -1)
            {
                DB.Execute("INSERT INTO UserFile (Title, Description) VALUES (@p0, @p1)", ATitle, ADescription);
                // last_insert_rowid reads the shared connection, so this must follow the INSERT
                // with no other insert in between.
                return DB.LastId();
            }
            DB.Execute("UPDATE UserFile SET Title = @p0, Description = @p1 WHERE Id = @p2", ATitle, ADescription, AIdFile);
            return AIdFile;
        }

        /// <summary>Removes the dossier and every record that belongs to it.</summary>
        public static void Delete(int AIdFile)
        {
            // Child rows go first, then the dossier. BDObject is in the list, so the dossier's
            // stored settings are removed too.
            foreach (string Table in FileTables) DB.Execute("DELETE FROM " + Table + " WHERE IdFile = @p0", AIdFile);
            DB.Execute("DELETE FROM UserFile WHERE Id = @p0", AIdFile);
        }

        public static DataTable List()
        {
            return DB.Query("SELECT Id, Title, Description, AutoOpen FROM UserFile ORDER BY Title");
        }

        public static void SetAutoOpen(int AIdFile)
        {
            // (Id = @p0) is 1 for the chosen dossier and 0 for all others, so one statement moves
            // the flag. An unknown id clears it everywhere.
            DB.Execute("UPDATE UserFile SET AutoOpen = (Id = @p0)", AIdFile);
        }

        /// <summary>Lists the dossiers in the auto-open submenu, the auto-open one checked.</summary>
        public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem AMenu, EventHandler AClick)
        {
            // Clearing first means a repeated call rebuilds the list instead of adding duplicates.
            AMenu.DropDownItems.Clear();
            int AutoOpen = GetAutoOpenFile();
            foreach (DataRow Row in List().Rows)
            {
                ToolStripMenuItem Item = new ToolStripMenuItem((string)Row["Title"], null, AClick);
                Item.Tag = Convert.ToInt32(Row["Id"]);
                // When no dossier is flagged, GetAutoOpenFile falls back to the lowest id, so that
                // item is checked anyway.
                Item.Checked = (int)Item.Tag == AutoOpen;
                AMenu.DropDownItems.Add(Item);
            }
        }

        public static void AutoOpenClick(object ASender)
        {
            // ASender must be an item built by AddFileItemInAutoOpenMenu, whose Tag holds the
            // boxed int id.
            SetAutoOpen((int)((ToolStripMenuItem)ASender).Tag);
        }
    }
}
