namespace SmartOrg
{
    using System;
    using System.Data;
    using AppLib;
    using DataBaseLib;

    /// <summary>The dossier's anniversaries (birthdays): a name and a date.</summary>
    public static class Anniversary
    {
        /// <summary>The list of all the open dossier's anniversaries, to add, edit or delete.</summary>
        public static void ListDlg()
        {
            int IdFile = AppData.Id_File;
            Dlg("Anniversaires", () => DB.Query("SELECT * FROM Anniversary WHERE IdFile = @p0 ORDER BY strftime('%m%d', Date), Name", IdFile), DateTime.Today, false);
        }

        /// <summary>The list of ALoad's anniversaries; a new one is proposed on ADate.</summary>
        private static void Dlg(string ATitle, Func<DataTable> ALoad, DateTime ADate, bool AReadOnly)
        {
            int IdFile = AppData.Id_File;
            SmartOrg.ListDlg.Open(ATitle, new[] { "Nom", "Date" }, new[] { 280, 120 }, ALoad,
                R => new object[] { R["Name"], ((DateTime)R["Date"]).ToString("dd/MM/yyyy") },
                AReadOnly ? null : (Func<DataRow, bool>)(R =>
                {
                    System.Windows.Forms.TextBox Name = new System.Windows.Forms.TextBox { Text = R == null ? "" : (string)R["Name"] };
                    System.Windows.Forms.DateTimePicker Date = SmartOrg.ListDlg.DateField(R == null ? ADate : (DateTime)R["Date"], "dd/MM/yyyy");
                    return SmartOrg.ListDlg.Entry("Anniversaire", () => Save(SmartOrg.ListDlg.Id(R), IdFile, Name.Text, Date.Value), "Nom", Name, "Date", Date);
                }),
                AReadOnly ? null : (Action<DataRow>)(R => Delete(SmartOrg.ListDlg.Id(R))));
        }

        /// <summary>Adds (AId -1) or updates an anniversary; an empty name is refused.</summary>
        public static bool Save(int AId, int AIdFile, string AName, DateTime ADate)
        {
            if (!SmartOrg.ListDlg.Required(AName, "Nom")) return false;
            if (AId == -1) Add(AIdFile, AName.Trim(), ADate);
            else Update(AId, AName.Trim(), ADate);
            return true;
        }

        /// <summary>
        /// Anniversaries between AStart and AEnd (inclusive days) of the open dossier, or of every
        /// dossier when ACurrentFile is false; with AIgnoreYear only the day and month are matched
        /// (whatever the year; a range over the new year, e.g. 28/12 to 03/01, wraps).
        /// </summary>
        public static DataTable List(DateTime AStart, DateTime AEnd, bool AIgnoreYear, bool ACurrentFile)
        {
            string Where = ACurrentFile ? " AND IdFile = @p2" : "";
            if (AIgnoreYear)
            {
                int Start = AStart.Month * 100 + AStart.Day, End = AEnd.Month * 100 + AEnd.Day;
                string Md = "CAST(strftime('%m%d', Date) AS INTEGER)";
                return DB.Query("SELECT * FROM Anniversary WHERE (" + Md + (Start <= End ? " BETWEEN @p0 AND @p1" : " >= @p0 OR " + Md + " <= @p1") + ")" + Where + " ORDER BY strftime('%m%d', Date), Name",
                    Start, End, AppData.Id_File);
            }
            return DB.Query("SELECT * FROM Anniversary WHERE Date >= @p0 AND Date < @p1" + Where + " ORDER BY Date, Name", AStart.Date, AEnd.Date.AddDays(1), AppData.Id_File);
        }

        public static int Count(DateTime AStart, DateTime AEnd, bool AIgnoreYear, bool ACurrentFile)
        {
            return List(AStart, AEnd, AIgnoreYear, ACurrentFile).Rows.Count;
        }

        public static int Add(int AIdFile, string AName, DateTime ADate)
        {
            DB.Execute("INSERT INTO Anniversary (IdFile, Name, Date) VALUES (@p0, @p1, @p2)", AIdFile, AName, ADate.Date);
            return DB.LastId();
        }

        public static void Update(int AId, string AName, DateTime ADate)
        {
            DB.Execute("UPDATE Anniversary SET Name = @p0, Date = @p1 WHERE Id = @p2", AName, ADate.Date, AId);
        }

        public static void Delete(int AId)
        {
            DB.Execute("DELETE FROM Anniversary WHERE Id = @p0", AId);
        }

        /// <summary>The list of the anniversaries of ADate (AIgnoreYear: its day and month in any year), to add, edit or delete unless AReadOnly.</summary>
        public static void ListDlg(DateTime ADate, bool AIgnoreYear, bool AReadOnly)
        {
            Dlg("Anniversaires du " + ADate.ToString(AIgnoreYear ? "d MMMM" : "d MMMM yyyy", SmartOrg.ListDlg.French), () => List(ADate, ADate, AIgnoreYear, true), ADate, AReadOnly);
        }

        public static class Default
        {
            /// <summary>
            /// Default anniversaries for a dossier with none: anniversaries are the user's own people and
            /// no default list is shipped, so a dossier without any keeps none (nothing is added).
            /// </summary>
            public static void Add(int AIdFile)
            {
            }
        }
    }
}
