namespace AgendaCtrl {
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using MiscCtrl;
    public class WeekCountLabel : LabelPlus {
        #region Constructor
        public WeekCountLabel() {
            InitializeComponent();
        }
        #endregion
        #region Add-ons
        private void InitializeComponent(){
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer , true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region Properties
        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date {
            get { return _Date; }
            set {
                // Every assignment redraws the text, so MaskString must be set before Date for a
                // new mask to show.
                _Date = value;
                RefreshCtrl();
            }
        }
        [Description("Masque de formatage")]
        private String _MaskString = "Semaine n° %value%";
        public String MaskString {
            get { return _MaskString; }
            set { _MaskString = value; }
        }
        #endregion
        #region Public functions
        public void Set(DateTime aDate){
            Date = aDate;
        }
        #endregion
        #region Refresh functions
        public void RefreshCtrl(){
            String Day = Date.DayOfYear.ToString();
            // ISO week numbers: weeks start on Monday and week 1 is the first week with at least
            // four days in the new year, so 1 January can fall in week 52 or 53 and 29-31 December
            // in week 1. A week is numbered by its Thursday, which always lies in the week's year.
            String Week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(SmartOrg.Components.AgendaWeekEventsCtrl.MondayOf(Date).AddDays(3), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString();
            // All three placeholders are substituted, so a mask may mix them; "%value%" and
            // "%week%" both give the week number.
            Text = MaskString.Replace("%value%", Week).Replace("%week%", Week).Replace("%day%", Day);
        }
        #endregion
    }
}
