namespace PrintersLib
{
    public static class Config
    {
        public static void Init() { }
        public static void PrinterConfigDialog() { }
    }
}
