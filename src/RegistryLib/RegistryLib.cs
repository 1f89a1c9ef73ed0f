/*
 * Stores named string settings under a key path, either in the current user's registry or in a
 * Config.xml file. Source.Type chooses between the two for every call. The bool and int overloads
 * convert to and from text and go through the string Read and Write. In XML mode, each value is a
 * Value element under the Config root with Key and Name attributes. Every XML write loads the
 * whole file, changes one element and saves the file again.
 */
namespace RegistryLib
{
    using System;
    using System.IO;
    using System.Xml;
    using Microsoft.Win32;

    public enum ConfigType { Registry, XmlFile }

    /// <summary>Where the settings go: the user's registry, or an xml file in the data folder.</summary>
    public static class Source
    {
        public static ConfigType Type = ConfigType.Registry;

        public static string XmlFileName()
        {
            return AppLib.AppData.DataDirectory + "Config.xml";
        }
    }

    /// <summary>Named values under a key path ("Software\\Maker\\Soft\\Config\\MainForm").</summary>
    public static class Value
    {
        public static string Read(string AKey, string AName, string ADefault)
        {
            if (Source.Type == ConfigType.Registry)
            {
                // A missing key makes OpenSubKey return null, and the default is then returned.
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(AKey))
                {
                    object V = Key == null ? null : Key.GetValue(AName);
                    return V == null ? ADefault : V.ToString();
                }
            }
            XmlElement Node = XmlNode(LoadXml(), AKey, AName, false);
            return Node == null ? ADefault : Node.InnerText;
        }

        public static bool Read(string AKey, string AName, bool ADefault)
        {
            // Bools are stored as "True" or "False". A missing value compares the default's own
            // text and returns the default. Any other stored text reads as false.
            return Read(AKey, AName, ADefault.ToString()) == true.ToString();
        }

        public static int Read(string AKey, string AName, int ADefault)
        {
            int V;
            // A stored value that is not an integer, such as "abc", gives the default.
            return int.TryParse(Read(AKey, AName, ADefault.ToString()), out V) ? V : ADefault;
        }

        public static void Write(string AKey, string AName, string AValue)
        {
            if (Source.Type == ConfigType.Registry)
            {
                using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(AKey)) Key.SetValue(AName, AValue);
                return;
            }
            XmlDocument Doc = LoadXml();
            XmlNode(Doc, AKey, AName, true).InnerText = AValue;
            // The data folder is created first, so the first save also works on a new
            // installation.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Source.XmlFileName()));
            Doc.Save(Source.XmlFileName());
        }

        public static void Write(string AKey, string AName, bool AValue)
        {
            Write(AKey, AName, AValue.ToString());
        }

        public static void Write(string AKey, string AName, int AValue)
        {
            Write(AKey, AName, AValue.ToString());
        }

        private static XmlDocument LoadXml()
        {
            XmlDocument Doc = new XmlDocument();
            // With no file yet, an empty Config root is built in memory. It is written to disk
            // only when a value is written.
            if (File.Exists(Source.XmlFileName())) Doc.Load(Source.XmlFileName());
            else Doc.AppendChild(Doc.CreateElement("Config"));
            return Doc;
        }

        private static XmlElement XmlNode(XmlDocument ADoc, string AKey, string AName, bool ACreate)
        {
            foreach (XmlElement E in ADoc.DocumentElement.ChildNodes)
                if (String.Equals(E.GetAttribute("Key"), AKey, StringComparison.OrdinalIgnoreCase) && E.GetAttribute("Name") == AName) return E;
            if (!ACreate) return null;
            XmlElement N = ADoc.CreateElement("Value");
            N.SetAttribute("Key", AKey);
            N.SetAttribute("Name", AName);
            ADoc.DocumentElement.AppendChild(N);
            return N;
        }
    }
}
