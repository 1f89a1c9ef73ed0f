namespace CommonForm
{
    public static partial class Dialog
    {
        public static class EnterUserFile
        {
            public static bool Show(ref int AIdFile) { return false; }
        }

        public static class OpenUserFile
        {
            public static bool Show() { return false; }
        }
    }
}
