namespace AppLib
{
    using System;

    public enum TLicence { Freeware, Shareware }

    /// <summary>The description of the running program, given once by Program.Main.</summary>
    public static class SoftwareDesc
    {
        public static string Id = "";
        public static string SoftName = "";
        public static string Description = "";
        public static string ExeName = "";
        public static string DataBaseName = "";
        public static string Version = "1.0.0.0";
        public static string Price = "";
        public static TLicence Licence = TLicence.Freeware;
        public static string Email = "";
        private static string _WebSite = "";

        public static void Initialize(string AId, string ASoftName, string ADescription, string AExeName, string ADataBaseName, string AReserved1,
            string AVersion, string APrice, string AReserved2, string AReserved3, TLicence ALicence, string AWebSite, string AEmail)
        {
            Id = AId;
            SoftName = ASoftName;
            Description = ADescription;
            ExeName = AExeName;
            DataBaseName = ADataBaseName;
            if (!String.IsNullOrEmpty(AVersion)) Version = AVersion;
            Price = APrice;
            Licence = ALicence;
            _WebSite = AWebSite;
            Email = AEmail;
        }

        /// <summary>
        /// The web site address; the "WebSite" setting of the ini file beside the exe replaces the
        /// product's own (a run points it at a local server).
        /// </summary>
        public static string WebSite
        {
            get { return Path.IniValue("WebSite", _WebSite); }
        }

        public static string GetTitle(bool AWithVersion = true)
        {
            return AWithVersion ? SoftName + " " + GetShortVersion() : SoftName;
        }

        public static string GetShortVersion()
        {
            // System.Version throws unless Version holds at least a major and a minor part.
            System.Version V = new System.Version(Version);
            return V.Major + "." + V.Minor;
        }

        public static string GetCopyrightString()
        {
            return "Copyright © " + DateTime.Now.Year + " PeldeNex - " + SoftName + " " + Version;
        }

        /// <summary>1.2.3.4 gives 1020304.</summary>
        public static int GetVersionToInt()
        {
            return VersionToInt(Version);
        }

        public static int VersionToInt(string AVersion)
        {
            System.Version V = new System.Version(AVersion);
            // Minor, Build and Revision get two digits each, so the order holds for parts up to
            // 99. A missing Build or Revision (-1) counts as 0, so 2.5 gives 2050000.
            return V.Major * 1000000 + V.Minor * 10000 + Math.Max(V.Build, 0) * 100 + Math.Max(V.Revision, 0);
        }
    }
}
