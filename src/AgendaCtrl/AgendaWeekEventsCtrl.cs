namespace SmartOrg.Components
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class AgendaWeekEventsCtrl : UserControl
    {
        public bool AnniversaryManaged { get; set; }
        public bool AnniversaryVisible { get; set; }
        public Color ColorDaysTitles1 { get; set; }
        public Color ColorDaysTitles2 { get; set; }
        public Color ColorTitleBtn1 { get; set; }
        public Color ColorTitleBtn2 { get; set; }
        public bool ConfigEnabled { get; set; }
        public Control ControlAnniversary { get; set; }
        public Control ControlCategory { get; set; }
        public Control ControlFrenchScoolHolidays { get; set; }
        public Control ControlInfosDays { get; set; }
        public Control ControlNextWeek { get; set; }
        public Control ControlPreviousWeek { get; set; }
        public Control ControlPrintWeek { get; set; }
        public Control ControlPublicHolidays { get; set; }
        public Control ControlSaintsDays { get; set; }
        public DateTime Date { get; set; }
        public Color DaysColor { get; set; }
        public int DaysMinWidth { get; set; }
        public Color DaysSpaceColor { get; set; }
        public int DaysSpaceWidth { get; set; }
        public int FirstHour { get; set; }
        public int HourPixelSize { get; set; }
        public int LastHour { get; set; }
        public ToolStripMenuItem MenuAnniversary { get; set; }
        public ToolStripMenuItem MenuCategory { get; set; }
        public ToolStripMenuItem MenuFrenchScoolHolidays { get; set; }
        public ToolStripMenuItem MenuInfosDays { get; set; }
        public ToolStripMenuItem MenuPrintWeek { get; set; }
        public ToolStripMenuItem MenuPublicHolidays { get; set; }
        public ToolStripMenuItem MenuSaintsDays { get; set; }
        public bool NoWorkSaturday { get; set; }
        public bool NoWorkSunday { get; set; }
        public Color TimeScaleColor { get; set; }
        public int TimeScaleSpaceWidth { get; set; }
        public bool TitleVisible { get; set; }
        public Color WorkAreaColor { get; set; }
        public int WorkAreaFirstHour { get; set; }
        public int WorkAreaLastHour { get; set; }
        public bool WorkAreaVisible { get; set; }
        public void SetAgendaDaysDates(DateTime ADate) { Date = ADate; }
        public void RefreshCtrl() { }
        public void SelectEvent(int AId) { }
    }
}
