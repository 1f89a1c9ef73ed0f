// Plain stand-in for SLib (the maker's error and first-launch report service), not the real product:
// each report is a dated line appended to a local log; nothing is sent anywhere.
using System;
using System.IO;

namespace SLib
{
    public static class sk
    {
        #region Methods

        private static void Append(string kind, string text)
        {
            string Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeldeNex");
            Directory.CreateDirectory(Dir);
            File.AppendAllText(Path.Combine(Dir, "report.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + kind + "\t" + text.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
        }

        public static void CheckFalsePositive(string msg)
        {
            Append("FalsePositive", msg);
        }

        public static void CheckFirstLaunch()
        {
            Append("FirstLaunch", AppDomain.CurrentDomain.FriendlyName);
        }

        #endregion
    }
}
