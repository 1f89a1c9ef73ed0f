namespace DataBaseLib
{
    public static class Backup
    {
        public static string DefaultFileName() { return ""; }
        public static void BackupExe(string ADestinationFile) { }
        public static bool RestoreExe() { return false; }
    }
}
