namespace SmartOrg
{
    using System;
    using System.Data;
    using DataBaseLib;

    /// <summary>The agenda's events (Agenda table), each in a dossier and a category.</summary>
    public static partial class Agenda
    {
        /// <summary>The start argument agendaid=N: the event to show once its dossier opens.</summary>
        public static class Args
        {
            public static int Id = -1;
        }

        public static bool Exist(int AId)
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM Agenda WHERE Id = @p0", AId)) > 0;
        }

        /// <summary>The dossier of an event, -1 when there is no such event.</summary>
        public static int GetFileId(int AId)
        {
            object Id = DB.Scalar("SELECT IdFile FROM Agenda WHERE Id = @p0", AId);
            return Id == null ? -1 : Convert.ToInt32(Id);
        }

        public static int Add(int AIdFile, string ATitle, DateTime AStart, DateTime AEnd, int AIdCategory, string APlace, string ANotes)
        {
            DB.Execute("INSERT INTO Agenda (IdFile, Title, StartDate, EndDate, IdCategory, Place, Notes) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                AIdFile, ATitle, AStart, AEnd, AIdCategory, APlace, ANotes);
            return DB.LastId();
        }

        public static void Update(int AId, string ATitle, DateTime AStart, DateTime AEnd, int AIdCategory, string APlace, string ANotes)
        {
            DB.Execute("UPDATE Agenda SET Title = @p0, StartDate = @p1, EndDate = @p2, IdCategory = @p3, Place = @p4, Notes = @p5 WHERE Id = @p6",
                ATitle, AStart, AEnd, AIdCategory, APlace, ANotes, AId);
        }

        public static void Delete(int AId)
        {
            DB.Execute("DELETE FROM Agenda WHERE Id = @p0", AId);
        }

        public static DataRow Get(int AId)
        {
            DataTable T = DB.Query("SELECT * FROM Agenda WHERE Id = @p0", AId);
            return T.Rows.Count == 0 ? null : T.Rows[0];
        }

        /// <summary>The dossier's events that overlap [AStart, AEnd), by start.</summary>
        public static DataTable List(int AIdFile, DateTime AStart, DateTime AEnd)
        {
            return DB.Query("SELECT * FROM Agenda WHERE IdFile = @p0 AND StartDate < @p2 AND EndDate > @p1 ORDER BY StartDate", AIdFile, AStart, AEnd);
        }
    }
}
