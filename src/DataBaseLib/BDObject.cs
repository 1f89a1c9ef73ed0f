/*
 * Stores per-dossier settings as text in the BDObject table, keyed by dossier, section and name.
 * The bool and int accessors convert through their ToString forms. They fall back to the caller's
 * default when nothing is stored.
 */
namespace DataBaseLib
{
    using System;

    /// <summary>Per-dossier named values (section, name) kept in the BDObject table.</summary>
    public static class BDObject
    {
        public static string GetStringValue(int AIdFile, string ASection, string AName, string ADefault)
        {
            object Value = DB.Scalar("SELECT Value FROM BDObject WHERE IdFile = @p0 AND Section = @p1 AND Name = @p2", AIdFile, ASection, AName);
            // A missing row gives null and a stored NULL gives DBNull, and both return the
            // default.
            return (Value == null || Value is DBNull) ? ADefault : (string)Value;
        }

        public static void SetStringValue(int AIdFile, string ASection, string AName, string AValue)
        {
            // INSERT OR REPLACE works on the (IdFile, Section, Name) primary key, so setting a
            // value again overwrites it instead of adding a row.
            DB.Execute("INSERT OR REPLACE INTO BDObject (IdFile, Section, Name, Value) VALUES (@p0, @p1, @p2, @p3)", AIdFile, ASection, AName, AValue);
        }

        public static bool GetBoolValue(int AIdFile, string ASection, string AName, bool ADefault)
        {
            // The text must equal bool's "True" exactly, so a stored "true" or "1" reads as false.
            return GetStringValue(AIdFile, ASection, AName, ADefault.ToString()) == true.ToString();
        }

        public static void SetBoolValue(int AIdFile, string ASection, string AName, bool AValue)
        {
            SetStringValue(AIdFile, ASection, AName, AValue.ToString());
        }

        public static int GetIntValue(int AIdFile, string ASection, string AName, int ADefault)
        {
            // Stored text that is not a number makes Convert.ToInt32 throw a FormatException.
            return Convert.ToInt32(GetStringValue(AIdFile, ASection, AName, ADefault.ToString()));
        }

        public static void SetIntValue(int AIdFile, string ASection, string AName, int AValue)
        {
            SetStringValue(AIdFile, ASection, AName, AValue.ToString());
        }
    }
}
