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
        }

        /// <summary>
        /// Anniversaries between AStart and AEnd (inclusive days) of the open dossier, or of every
        /// dossier when ACurrentFile is false; with AIgnoreYear only the day and month are matched.
        /// </summary>
        public static DataTable List(DateTime AStart, DateTime AEnd, bool AIgnoreYear, bool ACurrentFile)
        {
            string Where = ACurrentFile ? " AND IdFile = @p2" : "";
            if (AIgnoreYear)
                return DB.Query("SELECT * FROM Anniversary WHERE CAST(strftime('%m%d', Date) AS INTEGER) BETWEEN @p0 AND @p1" + Where + " ORDER BY strftime('%m%d', Date), Name",
                    AStart.Month * 100 + AStart.Day, AEnd.Month * 100 + AEnd.Day, AppData.Id_File);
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

        /// <summary>The list of the anniversaries of ADate, to add, edit or delete.</summary>
        public static void ListDlg(DateTime ADate, bool AIgnoreYear, bool AReadOnly)
        {
        }

        public static class Default
        {
            /// <summary>Gives a dossier with no anniversary the one of its own creation day.</summary>
            public static void Add(int AIdFile)
            {
            }
        }
    }
}
