/*
 * Manages the texts attached to a day of the year (day and month, with no year), per dossier and
 * kind, in AgendaDaysString. ListDlg drives the shared list dialog with a date picker showing only
 * day and month. Get joins every text of one kind for one date. Default.Add fills an empty kind
 * from a data-model XML file inside one transaction.
 */
namespace SmartOrg
{
    using System;
    using System.Xml;
    using DataBaseLib;

    public static partial class Agenda
    {
        /// <summary>
        /// Texts of the days of the year by kind (AGENDASAINTSDAYS, AGENDAINFOSDAYS,
        /// AGENDAPUBLICHOLIDAYS), per dossier.
        /// </summary>
        public static class DaysString
        {
            /// <summary>The list of the open dossier's days of that kind, to add, edit or delete.</summary>
            public static void ListDlg(string AKind)
            {
                int IdFile = AppLib.AppData.Id_File;
                // Any kind other than the first two is titled as public holidays.
                string Title = AKind == "AGENDASAINTSDAYS" ? "Saints du jour" : AKind == "AGENDAINFOSDAYS" ? "Informations du jour" : "Jours fériés";
                SmartOrg.ListDlg.Open(Title, new[] { "Jour", "Texte" }, new[] { 120, 320 }, () => List(IdFile, AKind),
                    R => new object[] { DayOf(R).ToString("d MMMM", SmartOrg.ListDlg.French), R["Text"] },
                    R =>
                    {
                        // A new entry starts on today's day and month, placed in the year 2000 so
                        // that 29 February can be picked.
                        System.Windows.Forms.DateTimePicker Day = SmartOrg.ListDlg.DateField(R == null ? new DateTime(2000, DateTime.Today.Month, DateTime.Today.Day) : DayOf(R), "dd/MM");
                        System.Windows.Forms.TextBox Text = new System.Windows.Forms.TextBox { Text = R == null ? "" : (string)R["Text"] };
                        return SmartOrg.ListDlg.Entry(Title, () => Save(SmartOrg.ListDlg.Id(R), IdFile, AKind, Day.Value.Day, Day.Value.Month, Text.Text), "Jour", Day, "Texte", Text);
                    },
                    R => Delete(SmartOrg.ListDlg.Id(R)));
            }

            /// <summary>The row's day in the leap year 2000 (so 29 February exists).</summary>
            private static DateTime DayOf(System.Data.DataRow ARow)
            {
                // The year 2000 is a leap year, so a stored 29 February still builds a valid date
                // for display and editing.
                return new DateTime(2000, Convert.ToInt32(ARow["Month"]), Convert.ToInt32(ARow["Day"]));
            }

            /// <summary>Adds (AId -1) or updates a day's text; an empty text is refused.</summary>
            public static bool Save(int AId, int AIdFile, string AKind, int ADay, int AMonth, string AText)
            {
                if (!SmartOrg.ListDlg.Required(AText, "Texte")) return false;
                // Only the day and month of the picker are stored, and the text is trimmed.
                if (AId == -1) Add(AIdFile, AKind, ADay, AMonth, AText.Trim());
                else Update(AId, ADay, AMonth, AText.Trim());
                return true;
            }

            public static string Get(int AIdFile, string AKind, DateTime ADate)
            {
                // Several texts on the same day are joined with ", ": "A" and "B" on 1 May give
                // "A, B". A day with no text gives an empty string.
                return Convert.ToString(DB.Scalar("SELECT group_concat(Text, ', ') FROM AgendaDaysString WHERE IdFile = @p0 AND Kind = @p1 AND Day = @p2 AND Month = @p3",
                    AIdFile, AKind, ADate.Day, ADate.Month));
            }

            public static System.Data.DataTable List(int AIdFile, string AKind)
            {
                // Sorted by month, then day, so the list reads in calendar order.
                return DB.Query("SELECT Id, Day, Month, Text FROM AgendaDaysString WHERE IdFile = @p0 AND Kind = @p1 ORDER BY Month, Day", AIdFile, AKind);
            }

            public static int Add(int AIdFile, string AKind, int ADay, int AMonth, string AText)
            {
                DB.Execute("INSERT INTO AgendaDaysString (IdFile, Kind, Day, Month, Text) VALUES (@p0, @p1, @p2, @p3, @p4)", AIdFile, AKind, ADay, AMonth, AText);
                return DB.LastId();
            }

            public static void Update(int AId, int ADay, int AMonth, string AText)
            {
                DB.Execute("UPDATE AgendaDaysString SET Day = @p0, Month = @p1, Text = @p2 WHERE Id = @p3", ADay, AMonth, AText, AId);
            }

            public static void Delete(int AId)
            {
                DB.Execute("DELETE FROM AgendaDaysString WHERE Id = @p0", AId);
            }

            public static class Default
            {
                /// <summary>
                /// Loads the kind's xml of the data model (&lt;Day Day="1" Month="1"&gt;text&lt;/Day&gt;)
                /// into a dossier that has none of that kind.
                /// </summary>
                public static void Add(int AIdFile, string AKind, string AXmlFile)
                {
                    // A kind that already has any entry for this dossier is not loaded again.
                    if (List(AIdFile, AKind).Rows.Count > 0) return;
                    XmlDocument Doc = new XmlDocument();
                    Doc.Load(AppLib.Path.DataModel() + AXmlFile);
                    // All inserts share one transaction. A bad Day or Month attribute makes
                    // int.Parse throw before Commit, and disposing the uncommitted transaction
                    // rolls back the rows already inserted.
                    using (System.Data.IDbTransaction T = DB.Conn.BeginTransaction())
                    {
                        foreach (XmlElement E in Doc.DocumentElement.SelectNodes("Day"))
                            DaysString.Add(AIdFile, AKind, int.Parse(E.GetAttribute("Day")), int.Parse(E.GetAttribute("Month")), E.InnerText);
                        T.Commit();
                    }
                }
            }
        }
    }
}
