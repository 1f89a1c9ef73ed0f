namespace DataBaseLib
{
    using System.Collections.Generic;
    using System.Data;
    using System.Xml;

    /// <summary>
    /// Items of the editable list boxes, by list name and dossier. The records of dossier -1 are
    /// the defaults that each dossier gets.
    /// </summary>
    public static class DBComboBox
    {
        public static bool UseFileId = false;

        /// <summary>Loads the default items of the xml model once, when no default is stored yet.</summary>
        public static void DefaultComboBoxData(string AXmlFile)
        {
            if (!FirstTime("ComboBoxItem", -1)) return;
            XmlDocument Doc = new XmlDocument();
            Doc.Load(AXmlFile);
            foreach (XmlElement Item in Doc.SelectNodes("//Item"))
                Add(-1, ((XmlElement)Item.ParentNode).GetAttribute("Name"), Item.InnerText);
        }

        /// <summary>Copies the defaults (dossier -1) once into a dossier that has no item yet.</summary>
        public static void DefaultComboBoxData(int AIdFile)
        {
            if (FirstTime("ComboBoxItem", AIdFile))
                DB.Execute("INSERT INTO ComboBoxItem (IdFile, Name, Text) SELECT @p0, Name, Text FROM ComboBoxItem WHERE IdFile = -1", AIdFile);
        }

        /// <summary>
        /// True the first time a dossier's defaults of ATable are asked for while it has no record there;
        /// a BDObject mark keeps later calls (after the user emptied the lists) from copying them again.
        /// </summary>
        internal static bool FirstTime(string ATable, int AIdFile)
        {
            if (BDObject.GetBoolValue(AIdFile, "Defaults", ATable, false)) return false;
            BDObject.SetBoolValue(AIdFile, "Defaults", ATable, true);
            return System.Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM " + ATable + " WHERE IdFile = @p0", AIdFile)) == 0;
        }

        public static List<string> Items(int AIdFile, string AName)
        {
            List<string> List = new List<string>();
            foreach (DataRow Row in DB.Query("SELECT Text FROM ComboBoxItem WHERE IdFile = @p0 AND Name = @p1 ORDER BY Text", UseFileId ? AIdFile : -1, AName).Rows)
                List.Add((string)Row[0]);
            return List;
        }

        public static void Add(int AIdFile, string AName, string AText)
        {
            DB.Execute("INSERT INTO ComboBoxItem (IdFile, Name, Text) VALUES (@p0, @p1, @p2)", AIdFile, AName, AText);
        }

        public static void Delete(int AIdFile, string AName, string AText)
        {
            DB.Execute("DELETE FROM ComboBoxItem WHERE IdFile = @p0 AND Name = @p1 AND Text = @p2", AIdFile, AName, AText);
        }
    }

    /// <summary>
    /// Custom labels by dossier; the records of dossier -1 are the defaults each dossier gets.
    /// </summary>
    public static class DBCustomLab
    {
        public static bool UseFileId = false;

        /// <summary>Copies the default labels (dossier -1) once into a dossier that has none.</summary>
        public static void AddDefault(int AIdFile)
        {
            if (DBComboBox.FirstTime("CustomLab", AIdFile))
                DB.Execute("INSERT INTO CustomLab (IdFile, Name, Text) SELECT @p0, Name, Text FROM CustomLab WHERE IdFile = -1", AIdFile);
        }
    }
}
