/*
 * Wraps one shared SQLite connection, held in Conn, for the whole program. Initialization closes
 * any open connection, opens the database file and runs the schema list, which adds any table an
 * older file lacks. Execute, Scalar and Query each build a command on Conn and bind their
 * arguments as @p0, @p1 and so on. Initialization must therefore run before any of them. Tools
 * compacts the file with VACUUM.
 */
namespace DataBaseLib
{
    using System;
    using System.Data;
    using Mono.Data.Sqlite;

    public enum TDataBaseType { dbt_OleDb, dbt_Sqlite }

    /// <summary>
    /// The program's SQLite database: one connection, opened by Initialization, every value passed
    /// as a parameter (@p0, @p1, ...).
    /// </summary>
    public static class DB
    {
        #region Schema
        /// <summary>
        /// Each statement uses IF NOT EXISTS, so running the list on an existing database keeps its
        /// data. An existing table is left as it is, so new columns in it are not added.
        /// </summary>
        private static readonly string[] Schema = {
            "CREATE TABLE IF NOT EXISTS UserFile (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT NOT NULL, Description TEXT, AutoOpen INTEGER NOT NULL DEFAULT 0)",
            "CREATE TABLE IF NOT EXISTS Agenda (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Title TEXT NOT NULL, StartDate DATETIME NOT NULL, EndDate DATETIME NOT NULL, IdCategory INTEGER NOT NULL DEFAULT -1, Place TEXT, Notes TEXT)",
            "CREATE TABLE IF NOT EXISTS AgendaCategory (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Title TEXT NOT NULL, Color INTEGER NOT NULL)",
            "CREATE TABLE IF NOT EXISTS Anniversary (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Name TEXT NOT NULL, Date DATETIME NOT NULL)",
            "CREATE TABLE IF NOT EXISTS AgendaDaysString (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Kind TEXT NOT NULL, Day INTEGER NOT NULL, Month INTEGER NOT NULL, Text TEXT NOT NULL)",
            "CREATE TABLE IF NOT EXISTS SchoolZone (Zone INTEGER PRIMARY KEY, Title TEXT NOT NULL, Description TEXT, Color INTEGER NOT NULL)",
            "CREATE TABLE IF NOT EXISTS SchoolHoliday (Id INTEGER PRIMARY KEY AUTOINCREMENT, Zone INTEGER NOT NULL, StartDate DATETIME NOT NULL, EndDate DATETIME NOT NULL, Label TEXT)",
            "CREATE TABLE IF NOT EXISTS BDObject (IdFile INTEGER NOT NULL, Section TEXT NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (IdFile, Section, Name))",
            "CREATE TABLE IF NOT EXISTS ComboBoxItem (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Name TEXT NOT NULL, Text TEXT NOT NULL)",
            "CREATE TABLE IF NOT EXISTS CustomLab (Id INTEGER PRIMARY KEY AUTOINCREMENT, IdFile INTEGER NOT NULL, Name TEXT NOT NULL, Text TEXT NOT NULL)",
            "CREATE TABLE IF NOT EXISTS DemoData (Demo INTEGER NOT NULL)",
        };
        #endregion

        public static TDataBaseType DataBaseType = TDataBaseType.dbt_Sqlite;
        /// <summary>
        /// Null before Initialization and after Connection.Close. Every command built here runs on
        /// it.
        /// </summary>
        public static SqliteConnection Conn;

        /// <summary>
        /// Opens the database at Location.DataBasePath() (the file is created when missing) and
        /// creates the tables it lacks.
        /// </summary>
        public static void Initialization()
        {
            // Closing first lets Initialization run again, as after a restore, without leaving the
            // previous connection open.
            Connection.Close();
            // SQLite creates a missing file, so a first run starts with an empty database that the
            // schema then fills with tables.
            Conn = new SqliteConnection("Data Source=" + Location.DataBasePath() + ";Version=3;");
            Conn.Open();
            foreach (string Sql in Schema) Execute(Sql);
        }

        public static class Connection
        {
            public static bool DBIsOpen()
            {
                return Conn != null && Conn.State == ConnectionState.Open;
            }

            public static void Close()
            {
                // ClearAllPools drops pooled handles so the file is no longer held open and can be
                // overwritten straight after.
                if (Conn != null) { Conn.Close(); Conn.Dispose(); Conn = null; SqliteConnection.ClearAllPools(); }
            }
        }

        private static SqliteCommand Command(string ASql, object[] AValues)
        {
            SqliteCommand Cmd = new SqliteCommand(ASql, Conn);
            // Values bind by position: the i-th argument becomes @pi, so "WHERE Id = @p0" takes
            // the first one. A null argument becomes DBNull, which is stored as SQL NULL.
            for (int i = 0; i < AValues.Length; i++) Cmd.Parameters.AddWithValue("@p" + i, AValues[i] ?? DBNull.Value);
            return Cmd;
        }

        public static int Execute(string ASql, params object[] AValues)
        {
            using (SqliteCommand Cmd = Command(ASql, AValues)) return Cmd.ExecuteNonQuery();
        }

        public static object Scalar(string ASql, params object[] AValues)
        {
            // Gives the first column of the first row. It returns null when there is no row and
            // DBNull when the value is NULL, and BDObject tests for both.
            using (SqliteCommand Cmd = Command(ASql, AValues)) return Cmd.ExecuteScalar();
        }

        public static DataTable Query(string ASql, params object[] AValues)
        {
            DataTable Table = new DataTable();
            using (SqliteCommand Cmd = Command(ASql, AValues))
            using (SqliteDataReader Reader = Cmd.ExecuteReader()) Table.Load(Reader);
            return Table;
        }

        public static int LastId()
        {
            // last_insert_rowid is kept per connection, here the single shared one. It reads 0
            // when nothing has been inserted on it.
            return Convert.ToInt32(Scalar("SELECT last_insert_rowid()"));
        }

        public static class Tools
        {
            public static void CompactSQLiteDataBase(bool AShowMessage)
            {
                // VACUUM rewrites the whole database file, so it can take a while on a large
                // database and cannot run inside a transaction.
                Execute("VACUUM");
                if (AShowMessage) System.Windows.Forms.MessageBox.Show("Le compactage de la base de données est terminé.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}
