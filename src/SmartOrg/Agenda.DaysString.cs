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
            }

            public static string Get(int AIdFile, string AKind, DateTime ADate)
            {
                return Convert.ToString(DB.Scalar("SELECT group_concat(Text, ', ') FROM AgendaDaysString WHERE IdFile = @p0 AND Kind = @p1 AND Day = @p2 AND Month = @p3",
                    AIdFile, AKind, ADate.Day, ADate.Month));
            }

            public static System.Data.DataTable List(int AIdFile, string AKind)
            {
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
                    if (List(AIdFile, AKind).Rows.Count > 0) return;
                    XmlDocument Doc = new XmlDocument();
                    Doc.Load(AppLib.Path.DataModel() + AXmlFile);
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
