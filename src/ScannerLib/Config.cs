namespace ScannerLib
{
    public static class Config
    {
        public static void Load(string ASoftName) { }
        public static void Save(string ASoftName) { }
    }
}
