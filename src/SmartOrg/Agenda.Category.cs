/*
 * Manages a dossier's event categories: a title and a colour, stored in AgendaCategory as an ARGB
 * integer. ListDlg wires the shared list dialog to List, to an editor built from a text box and a
 * colour combo, and to Delete. The editor's Save validates the title and then adds or updates.
 * Default.Add seeds four categories into a dossier that has none.
 */
namespace SmartOrg
{
    using System;
    using System.Data;
    using System.Drawing;
    using DataBaseLib;

    public static partial class Agenda
    {
        /// <summary>The event categories of a dossier, each with its colour.</summary>
        public static class Category
        {
            /// <summary>The list of the open dossier's categories, to add, edit or delete.</summary>
            public static void ListDlg()
            {
                // The dossier id is read once, so every callback of the dialog works on the same
                // dossier.
                int IdFile = AppLib.AppData.Id_File;
                // Colours are stored as ARGB integers and are rebuilt here for the "Couleur"
                // column.
                SmartOrg.ListDlg.Open("Catégories", new[] { "Titre", "Couleur" }, new[] { 280, 120 }, () => List(IdFile),
                    R => new object[] { R["Title"], Color.FromArgb(Convert.ToInt32(R["Color"])) },
                    R =>
                    {
                        System.Windows.Forms.TextBox Title = new System.Windows.Forms.TextBox { Text = R == null ? "" : (string)R["Title"] };
                        // R is null for a new entry, which starts with an empty title and light
                        // green.
                        MiscCtrl.ColorComboBoxCtrl Col = SmartOrg.ListDlg.ColorField(R == null ? Color.LightGreen : Color.FromArgb(Convert.ToInt32(R["Color"])));
                        // Save gets the row's id through ListDlg.Id, so the same callback adds or
                        // updates depending on that id.
                        return SmartOrg.ListDlg.Entry("Catégorie", () => Save(SmartOrg.ListDlg.Id(R), IdFile, Title.Text, Col.Color), "Titre", Title, "Couleur", Col);
                    },
                    R => Delete(SmartOrg.ListDlg.Id(R)));
            }

            /// <summary>Adds (AId -1) or updates a category; an empty title is refused.</summary>
            public static bool Save(int AId, int AIdFile, string ATitle, Color AColor)
            {
                if (!SmartOrg.ListDlg.Required(ATitle, "Titre")) return false;
                // The title is trimmed before it is stored, in both cases.
                if (AId == -1) Add(AIdFile, ATitle.Trim(), AColor);
                else Update(AId, ATitle.Trim(), AColor);
                return true;
            }

            public static DataTable List(int AIdFile)
            {
                return DB.Query("SELECT Id, Title, Color FROM AgendaCategory WHERE IdFile = @p0 ORDER BY Title", AIdFile);
            }

            public static int Add(int AIdFile, string ATitle, Color AColor)
            {
                DB.Execute("INSERT INTO AgendaCategory (IdFile, Title, Color) VALUES (@p0, @p1, @p2)", AIdFile, ATitle, AColor.ToArgb());
                // The id comes from the insert that was just made.
                return DB.LastId();
            }

            public static void Update(int AId, string ATitle, Color AColor)
            {
                DB.Execute("UPDATE AgendaCategory SET Title = @p0, Color = @p1 WHERE Id = @p2", ATitle, AColor.ToArgb(), AId);
            }

            public static void Delete(int AId)
            {
                DB.Execute("DELETE FROM AgendaCategory WHERE Id = @p0", AId);
            }

            public static class Default
            {
                /// <summary>Gives a dossier that has no category a plain default set.</summary>
                public static void Add(int AIdFile)
                {
                    // A dossier that has at least one category is left unchanged, so calling this
                    // again adds no duplicates.
                    if (List(AIdFile).Rows.Count > 0) return;
                    Category.Add(AIdFile, "Personnel", Color.LightGreen);
                    Category.Add(AIdFile, "Professionnel", Color.LightSkyBlue);
                    Category.Add(AIdFile, "Rendez-vous", Color.Khaki);
                    Category.Add(AIdFile, "Important", Color.LightCoral);
                }
            }
        }
    }
}
