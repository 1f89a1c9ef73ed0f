namespace ReportLib
{
    public static class Data
    {
        public static string ReportsTreeFileName = "ReportsTree.xml";
    }

    namespace FastReportCtrl
    {
        public static class ReportsTree
        {
            public static void Dialog() { }
        }
    }
}
