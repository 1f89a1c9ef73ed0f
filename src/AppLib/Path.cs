namespace AppLib
{
    using System;
    using System.IO;

    public static class Path
    {
        public enum DataLocationDir { Root, Application }

        /// <summary>The program's folder, with its separator.</summary>
        public static string Software()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        }

        public static string DataModel()
        {
            return Software() + "DataModel" + System.IO.Path.DirectorySeparatorChar;
        }

        public static string ReportsResources()
        {
            return Software() + "Reports" + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>The data folder of a location: per user (Root) or the program's folder.</summary>
        public static string GetDataDir(DataLocationDir ALocation)
        {
            if (ALocation == DataLocationDir.Application) return Software();
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeldeNex", SoftwareDesc.SoftName) + System.IO.Path.DirectorySeparatorChar;
        }

        public static string IniFile()
        {
            return Software() + "WeekDiary.ini";
        }

        /// <summary>A "Name=Value" line of the ini file beside the exe, or ADefault.</summary>
        public static string IniValue(string AName, string ADefault)
        {
            if (File.Exists(IniFile()))
                foreach (string Line in File.ReadAllLines(IniFile()))
                    if (CommonLib.Strings.NameValue.GetName(Line).Trim() == AName) return CommonLib.Strings.NameValue.GetValue(Line).Trim();
            return ADefault;
        }

        /// <summary>The ini's "DataLocation=Application" or "Root" replaces ADefault.</summary>
        public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir ADefault)
        {
            DataLocationDir Value;
            return Enum.TryParse(IniValue("DataLocation", ""), out Value) ? Value : ADefault;
        }
    }
}
