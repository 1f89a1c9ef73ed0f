/*
 * Typed settings for the agenda's time slots. Each field of Data.TimeSlot pairs a setting name
 * with a default. Its Get and Set go through BDObject, under the one Section and the dossier held
 * in AppData.Id_File when the call is made. So each open dossier has its own values, and switching
 * dossiers changes what Get returns without touching these objects. Colours are stored as their
 * ARGB integer.
 */
namespace SmartOrg
{
    using System.Drawing;
    using AppLib;
    using DataBaseLib;

    public static partial class Agenda
    {
        /// <summary>The week view's properties, kept per dossier in BDObject.</summary>
        public static class Properties
        {
            public static class Data
            {
                public static class TimeSlot
                {
                    /// <summary>
                    /// The visible range of the day, 7 to 22 by default; Set stores the given int
                    /// as it is.
                    /// </summary>
                    public static readonly IntValue FirstHour = new IntValue("FirstHour", 7);
                    public static readonly IntValue LastHour = new IntValue("LastHour", 22);
                    public static readonly ColorValue DayColor = new ColorValue("DayColor", Color.White);
                    public static readonly BoolValue WorkHourVisible = new BoolValue("WorkHourVisible", true);
                    /// <summary>
                    /// The default work hours, 8 to 18, fall inside the default visible range of 7
                    /// to 22.
                    /// </summary>
                    public static readonly IntValue FirstWorkHour = new IntValue("FirstWorkHour", 8);
                    public static readonly IntValue LastWorkHour = new IntValue("LastWorkHour", 18);
                    public static readonly ColorValue WorkAreaColor = new ColorValue("WorkAreaColor", Color.White);
                    public static readonly BoolValue NoWorkSaturday = new BoolValue("NoWorkSaturday", true);
                    public static readonly BoolValue NoWorkSunday = new BoolValue("NoWorkSunday", true);
                }
            }

            /// <summary>
            /// Every value in this class is kept under this one section, so two values with the
            /// same Name would share one stored entry.
            /// </summary>
            private const string Section = "Agenda.TimeSlot";

            public class IntValue
            {
                private readonly string Name;
                private readonly int Default;
                public IntValue(string AName, int ADefault) { Name = AName; Default = ADefault; }
                /// <summary>
                /// AppData.Id_File is read on each call, not when the field is built, so the same
                /// field serves whichever dossier is open.
                /// </summary>
                public int Get() { return BDObject.GetIntValue(AppData.Id_File, Section, Name, Default); }
                public void Set(int AValue) { BDObject.SetIntValue(AppData.Id_File, Section, Name, AValue); }
            }

            public class BoolValue
            {
                private readonly string Name;
                private readonly bool Default;
                public BoolValue(string AName, bool ADefault) { Name = AName; Default = ADefault; }
                public bool Get() { return BDObject.GetBoolValue(AppData.Id_File, Section, Name, Default); }
                public void Set(bool AValue) { BDObject.SetBoolValue(AppData.Id_File, Section, Name, AValue); }
            }

            public class ColorValue
            {
                private readonly string Name;
                private readonly Color Default;
                public ColorValue(string AName, Color ADefault) { Name = AName; Default = ADefault; }
                /// <summary>
                /// Colours are stored through ToArgb, so White becomes -1. FromArgb gives back the
                /// same ARGB but not the named colour, so Get() == Color.White is false even for
                /// the default. Compare colours read here with ToArgb instead.
                /// </summary>
                public Color Get() { return Color.FromArgb(BDObject.GetIntValue(AppData.Id_File, Section, Name, Default.ToArgb())); }
                public void Set(Color AValue) { BDObject.SetIntValue(AppData.Id_File, Section, Name, AValue.ToArgb()); }
            }
        }
    }
}
