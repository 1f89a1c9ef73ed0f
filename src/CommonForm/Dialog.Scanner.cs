namespace CommonForm
{
    public static partial class Dialog
    {
        public static class ScannerConfig
        {
            public static void Show() { }
        }

        public static class SelectImage
        {
            public static string Show() { return ""; }
        }
    }
}
