/*
 * Holds the scanner device, resolution and colour mode in static fields. Load and Save move them
 * to and from a settings key built from the program name.
 */
namespace ScannerLib
{
    /// <summary>The scanner settings: device, resolution (dpi) and colour mode, kept per program.</summary>
    public static class Config
    {
        public static string Device = "";
        public static int Resolution = 150;
        public static bool Color = true;

        private static string Key(string ASoftName)
        {
            return "Software\\PeldeNex\\" + ASoftName + "\\Config\\Scanner";
        }

        public static void Load(string ASoftName)
        {
            // The current field values act as defaults, so a value that was never saved keeps what
            // the field already held (150 dpi and colour at first).
            Device = RegistryLib.Value.Read(Key(ASoftName), "Device", Device);
            Resolution = RegistryLib.Value.Read(Key(ASoftName), "Resolution", Resolution);
            Color = RegistryLib.Value.Read(Key(ASoftName), "Color", Color);
        }

        public static void Save(string ASoftName)
        {
            RegistryLib.Value.Write(Key(ASoftName), "Device", Device);
            RegistryLib.Value.Write(Key(ASoftName), "Resolution", Resolution);
            RegistryLib.Value.Write(Key(ASoftName), "Color", Color);
        }
    }
}
