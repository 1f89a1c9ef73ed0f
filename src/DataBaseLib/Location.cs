namespace DataBaseLib
{
    using System.IO;

    public static class Location
    {
        public static string DataBasePath()
        {
            return AppLib.AppData.DataDirectory + AppLib.SoftwareDesc.DataBaseName;
        }

        public static string DataBackupPath()
        {
            string Dir = AppLib.AppData.DataDirectory + "Backup" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Dir);
            return Dir;
        }
    }

    public static class UpDate
    {
        /// <summary>
        /// Brings an older database up to the current schema; Initialization creates every table
        /// this version uses, so only the default school-holiday zones are to be added.
        /// </summary>
        public static void Execute()
        {
            SmartOrg.Agenda.FrenchScoolHolidays.Zone.AddDefault();
        }
    }

    public static class Common
    {
        /// <summary>Removes the temporary image this program leaves in the system temp folder.</summary>
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            CommonLib.Files.DeleteExistingFile(Path.GetTempPath() + "_ImgTemp.jpg");
        }
    }
}
