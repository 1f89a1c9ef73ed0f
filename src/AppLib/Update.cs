namespace AppLib
{
    public static class Update
    {
        public class Data
        {
            public string Url = "";
            public string Version = "";
        }

        public static bool SearchUpdateDlg(ref Data AData) { return false; }
    }
}
