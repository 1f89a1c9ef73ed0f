namespace AppLib
{
    /// <summary>The running program's state: data location, open dossier, settings key.</summary>
    public static class AppData
    {
        public static Path.DataLocationDir DataLocationDir = Path.DataLocationDir.Root;
        /// <summary>-1: no dossier open.</summary>
        public static int Id_File = -1;
        private static string _DataDirectory = null;

        /// <summary>The data folder, with its separator; by default the folder of DataLocationDir.</summary>
        public static string DataDirectory
        {
            get { return _DataDirectory ?? Path.GetDataDir(DataLocationDir); }
            set { _DataDirectory = value; }
        }

        public static string SoftwareRegKey
        {
            get { return "Software\\PeldeNex\\" + SoftwareDesc.SoftName; }
        }

        /// <summary>
        /// The data location the user chose (Tools > data location), kept in the registry so it is
        /// known before the settings are read.
        /// </summary>
        public static class Location
        {
            private const string Key = "\\Config\\DataLocation";

            public static Path.DataLocationDir GetDataLoc()
            {
                RegistryLib.ConfigType Source = RegistryLib.Source.Type;
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                string Value = RegistryLib.Value.Read(SoftwareRegKey + Key, "Location", DataLocationDir.ToString());
                RegistryLib.Source.Type = Source;
                return (Path.DataLocationDir)System.Enum.Parse(typeof(Path.DataLocationDir), Value);
            }

            public static string GetDataDir()
            {
                return Path.GetDataDir(GetDataLoc());
            }

            public static void Set(Path.DataLocationDir ALocation)
            {
                RegistryLib.ConfigType Source = RegistryLib.Source.Type;
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                RegistryLib.Value.Write(SoftwareRegKey + Key, "Location", ALocation.ToString());
                RegistryLib.Source.Type = Source;
            }
        }
    }

    public static class Version
    {
        public static int Get()
        {
            return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config", "Version", 0);
        }

        public static void Set()
        {
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "Version", SoftwareDesc.GetVersionToInt());
        }
    }

    public static class Application
    {
        /// <summary>True on the first read of the program's very first start on this account.</summary>
        public static bool FirstLaunch
        {
            get
            {
                bool First = !RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config", "Launched", false);
                if (First) RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config", "Launched", true);
                return First;
            }
        }
    }

    public static class DataBase
    {
        /// <summary>Creates the data folder and its backup folder before the database is opened.</summary>
        public static void Prepare()
        {
            System.IO.Directory.CreateDirectory(AppData.DataDirectory);
            DataBaseLib.Location.DataBackupPath();
        }
    }
}
