// Plain stand-in for FastReport (a commercial report engine and designer), not the real product:
// only the members the program and ReportLib call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FastReport
{
    public class Report
    {
        #region Fields

        private string _FileName = "";

        #endregion

        #region Methods

        /// <summary>Loads a report file (here: only remembers its name).</summary>
        public void Load(string file)
        {
            if (!File.Exists(file)) throw new FileNotFoundException("Fichier de rapport introuvable.", file);
            _FileName = file;
        }

        /// <summary>Opens the designer: a plain window naming the report file.</summary>
        public void Design()
        {
            using (Form F = Stubs.PlainWindow.Create("Concepteur de rapports",
                "Rapport : " + _FileName + "\r\n\r\nLe concepteur de rapports n'est pas disponible dans cette version."))
            {
                F.ShowDialog();
            }
        }

        #endregion
    }
}

namespace FastReport.Data
{
    /// <summary>The SQLite connection type that the program registers.</summary>
    public class SQLiteDataConnection
    {
    }
}

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        #region Fields

        private static readonly List<Type> Connections = new List<Type>();

        #endregion

        #region Methods

        public static void AddConnection(Type connectionType)
        {
            if (!Connections.Contains(connectionType)) Connections.Add(connectionType);
        }

        #endregion
    }
}
