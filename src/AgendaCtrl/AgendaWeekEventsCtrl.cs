/*
 * Draws a Monday-to-Sunday agenda grid for the open dossier and reacts to clicks on it.
 * RefreshCtrl loads the week's events, category colours and three day texts per day into fields,
 * then LayoutCtrl sizes the scroll area, places the per-day header controls and invalidates, and
 * the Header and Body Paint handlers draw from those fields through DrawHeader and DrawBody. The
 * geometry helpers work in unscrolled content coordinates; paint shifts them by the scroll offset
 * and ContentPoint shifts mouse points back. Printing reuses DrawHeader and DrawBody through
 * DrawPage on a scaled bitmap, and the buttons and bound menu items step the week or open a list
 * dialog, each followed by a refresh.
 */
namespace SmartOrg.Components
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Windows.Forms;
    using AgendaCtrl;
    using AppLib;

    /// <summary>
    /// The week view: Monday to Sunday of the week of Date, one column a day, one row an hour,
    /// with the open dossier's events in their slots. A title bar (previous/next week, week
    /// number), fixed day headers, and a scrolling body drawn in content coordinates.
    /// </summary>
    public class AgendaWeekEventsCtrl : UserControl
    {
        #region Controls
        /// <summary>
        /// A panel that paints itself entirely, double-buffered, is redrawn whenever it is resized
        /// and can take focus, which Body_MouseDown relies on when it calls Body.Focus.
        /// </summary>
        private class Canvas : Panel
        {
            public Canvas()
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                    | ControlStyles.Selectable | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
            }
        }
        // Created before the base constructor, which may already set AutoScroll.
        private readonly Canvas Body = new Canvas();
        private readonly Canvas Header = new Canvas();
        private readonly Canvas Title = new Canvas();
        private readonly Button BtnPrevious = new Button();
        private readonly Button BtnNext = new Button();
        /// <summary>
        /// One anniversary image and one school holiday strip per day, index 0 being Monday;
        /// LayoutCtrl positions them over the header columns.
        /// </summary>
        private readonly WeekCountLabel WeekLabel = new WeekCountLabel();
        private readonly AnniversaryImage[] AnnImages = new AnniversaryImage[7];
        private readonly AgendaCtrl.FrenchScoolHolidays[] SchoolHolidays = new AgendaCtrl.FrenchScoolHolidays[7];
        private readonly ToolTip Tips = new ToolTip();
        #endregion

        #region Constants and data
        /// <summary>
        /// Width of the hour column left of the days; DayToX and DrawBody both start the days after
        /// it.
        /// </summary>
        public const int TimeScaleWidth = 45;
        public const int HeaderHeight = 66;
        public static readonly CultureInfo Fr = new CultureInfo("fr-FR");
        /// <summary>
        /// The three day-text kinds, in the order of DayTexts' second index and of the grey, red
        /// and green lines drawn in DrawHeader.
        /// </summary>
        private static readonly string[] DayKinds = { "AGENDASAINTSDAYS", "AGENDAPUBLICHOLIDAYS", "AGENDAINFOSDAYS" };
        /// <summary>
        /// DayTexts[d, k] is the text of kind DayKinds[k] for day d counted from Monday;
        /// RefreshCtrl replaces the whole array at once.
        /// </summary>
        private string[,] DayTexts = new string[7, 3];
        /// <summary>
        /// Category id to fill colour; an event whose category is missing here is drawn light grey.
        /// </summary>
        private readonly Dictionary<int, Color> CategoryColors = new Dictionary<int, Color>();
        /// <summary>The open dossier's events of the shown week, as RefreshCtrl loaded them.</summary>
        public DataTable WeekEvents { get; private set; } = new DataTable();
        /// <summary>The highlighted event, -1 for none.</summary>
        public int SelectedId { get; private set; } = -1;
        #endregion

        #region Properties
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
        /// <summary>
        /// Any day of the shown week, only MondayOf(Date) matters; setting it alone does not
        /// redraw, SetAgendaDaysDates does.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now;
        public Color DaysColor { get; set; } = Color.White;
        /// <summary>
        /// Lower bound of DayWidth; when the body cannot give each day this width, LayoutCtrl's
        /// AutoScrollMinSize makes it scroll sideways.
        /// </summary>
        public int DaysMinWidth { get; set; } = 138;
        public Color DaysSpaceColor { get; set; } = Color.Silver;
        public int DaysSpaceWidth { get; set; } = 1;
        /// <summary>
        /// FirstHour sits at content y 0 and LastHour is the bottom edge; PointToSlot excludes
        /// LastHour itself.
        /// </summary>
        public int FirstHour { get; set; } = 7;
        public int HourPixelSize { get; set; } = 55;
        public int LastHour { get; set; } = 22;
        /// <summary>
        /// Backing fields of the menu properties below; each setter moves the click handler from
        /// the previous item to the new one through Bind.
        /// </summary>
        private ToolStripMenuItem _MenuAnniversary, _MenuCategory, _MenuFrenchScoolHolidays, _MenuInfosDays, _MenuPrintWeek, _MenuPublicHolidays, _MenuSaintsDays;
        public ToolStripMenuItem MenuAnniversary { get { return _MenuAnniversary; } set { _MenuAnniversary = Bind(_MenuAnniversary, value, OnAnniversary); } }
        public ToolStripMenuItem MenuCategory { get { return _MenuCategory; } set { _MenuCategory = Bind(_MenuCategory, value, OnCategory); } }
        public ToolStripMenuItem MenuFrenchScoolHolidays { get { return _MenuFrenchScoolHolidays; } set { _MenuFrenchScoolHolidays = Bind(_MenuFrenchScoolHolidays, value, OnFrenchScoolHolidays); } }
        public ToolStripMenuItem MenuInfosDays { get { return _MenuInfosDays; } set { _MenuInfosDays = Bind(_MenuInfosDays, value, OnInfosDays); } }
        public ToolStripMenuItem MenuPrintWeek { get { return _MenuPrintWeek; } set { _MenuPrintWeek = Bind(_MenuPrintWeek, value, OnPrintWeek); } }
        public ToolStripMenuItem MenuPublicHolidays { get { return _MenuPublicHolidays; } set { _MenuPublicHolidays = Bind(_MenuPublicHolidays, value, OnPublicHolidays); } }
        public ToolStripMenuItem MenuSaintsDays { get { return _MenuSaintsDays; } set { _MenuSaintsDays = Bind(_MenuSaintsDays, value, OnSaintsDays); } }
        public bool NoWorkSaturday { get; set; }
        public bool NoWorkSunday { get; set; }
        public Color TimeScaleColor { get; set; } = Color.WhiteSmoke;
        public int TimeScaleSpaceWidth { get; set; }
        public bool TitleVisible { get { return Title.Visible; } set { Title.Visible = value; } }
        public Color WorkAreaColor { get; set; } = Color.White;
        /// <summary>
        /// Clipped to FirstHour..LastHour when DrawBody paints the work area.
        /// </summary>
        public int WorkAreaFirstHour { get; set; } = 8;
        public int WorkAreaLastHour { get; set; } = 18;
        public bool WorkAreaVisible { get; set; }
        /// <summary>The body scrolls when the hours or the days do not fit.</summary>
        public override bool AutoScroll { get { return Body.AutoScroll; } set { Body.AutoScroll = value; } }
        #endregion

        #region Constructor
        public AgendaWeekEventsCtrl()
        {
            SuspendLayout();
            BtnPrevious.Text = "◄";
            BtnNext.Text = "►";
            foreach (Button B in new[] { BtnPrevious, BtnNext })
            {
                B.FlatStyle = FlatStyle.Flat;
                B.Width = 36;
                B.Dock = B == BtnPrevious ? DockStyle.Left : DockStyle.Right;
                B.TabStop = false;
            }
            Tips.SetToolTip(BtnPrevious, "Semaine précédente");
            Tips.SetToolTip(BtnNext, "Semaine suivante");
            BtnPrevious.Click += OnPreviousWeek;
            BtnNext.Click += OnNextWeek;
            WeekLabel.Dock = DockStyle.Fill;
            WeekLabel.TextAlign = ContentAlignment.MiddleCenter;
            WeekLabel.BackColor = Color.Transparent;
            WeekLabel.Font = new Font("Arial", 10F, FontStyle.Bold);
            Title.Height = 28;
            // WeekLabel goes in at index 0 so it is docked last and fills the space left between
            // the two side buttons.
            Title.Controls.AddRange(new Control[] { WeekLabel, BtnPrevious, BtnNext });
            Title.Paint += (s, e) => Gradient(e.Graphics, Title.ClientRectangle, ColorTitleBtn1, ColorTitleBtn2);
            Header.Height = HeaderHeight;
            // Only the body's horizontal scroll is applied, so the day headers follow the columns
            // sideways but stay fixed when the hours scroll; AutoScrollPosition is zero or
            // negative.
            Header.Paint += (s, e) => { e.Graphics.TranslateTransform(Body.AutoScrollPosition.X, 0); DrawHeader(e.Graphics, false); };
            for (int d = 0; d < 7; d++)
            {
                // Each day shares the one static cake bitmap; an anniversary change only reloads
                // the week when AnniversaryManaged is set.
                AnnImages[d] = new AnniversaryImage { Image = CakeImage, BackColor = Color.Transparent };
                AnnImages[d].AnniversaryChanged += (s, e) => { if (AnniversaryManaged) RefreshCtrl(); };
                SchoolHolidays[d] = new AgendaCtrl.FrenchScoolHolidays { Orientation = CommonType.Orientation.Item.Horizontal, BackColor = Color.White };
                Header.Controls.Add(AnnImages[d]);
                Header.Controls.Add(SchoolHolidays[d]);
            }
            Body.Dock = DockStyle.Fill;
            Header.Dock = DockStyle.Top;
            Title.Dock = DockStyle.Top;
            // Body at index 0 fills what is left; Title, added last, docks first and is topmost,
            // with Header under it.
            Controls.AddRange(new Control[] { Body, Header, Title });
            // Translating by both scroll components lets DrawBody draw in content coordinates.
            Body.Paint += (s, e) => { e.Graphics.TranslateTransform(Body.AutoScrollPosition.X, Body.AutoScrollPosition.Y); DrawBody(e.Graphics); };
            // Scrolling moves the header controls and resizing changes DayWidth, so both re-run
            // the layout.
            Body.Scroll += (s, e) => LayoutCtrl();
            Body.Resize += (s, e) => LayoutCtrl();
            Body.MouseDown += Body_MouseDown;
            Body.MouseDoubleClick += Body_MouseDoubleClick;
            ResumeLayout(false);
        }
        #endregion

        #region Public functions
        /// <summary>Shows the week of ADate.</summary>
        public void SetAgendaDaysDates(DateTime ADate)
        {
            Date = ADate;
            RefreshCtrl();
        }

        /// <summary>Reloads the week's events and day texts and redraws; with no database or dossier the week shows empty.</summary>
        public void RefreshCtrl()
        {
            // New tables are built first and assigned together, so when the guard fails (design
            // mode, closed database or no dossier) the view is emptied rather than left showing
            // the previous week.
            DateTime Monday = MondayOf(Date);
            DataTable Events = new DataTable();
            string[,] Texts = new string[7, 3];
            CategoryColors.Clear();
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppData.Id_File != -1)
            {
                // Asks for events from Monday 00:00 up to the next Monday, a seven-day span.
                Events = Agenda.List(AppData.Id_File, Monday, Monday.AddDays(7));
                foreach (DataRow Row in Agenda.Category.List(AppData.Id_File).Rows)
                    CategoryColors[Convert.ToInt32(Row["Id"])] = Color.FromArgb(Convert.ToInt32(Row["Color"]));
                for (int d = 0; d < 7; d++)
                    for (int k = 0; k < 3; k++)
                        Texts[d, k] = Agenda.DaysString.Get(AppData.Id_File, DayKinds[k], Monday.AddDays(d));
            }
            WeekEvents = Events;
            DayTexts = Texts;
            WeekLabel.MaskString = "Semaine n° %value%  -  du " + Monday.ToString("d MMMM", Fr) + " au " + Monday.AddDays(6).ToString("d MMMM yyyy", Fr);
            WeekLabel.Set(Monday);
            for (int d = 0; d < 7; d++)
            {
                AnnImages[d].Set(Monday.AddDays(d));
                // Each school holiday strip refreshes its zone before being set to its day.
                SchoolHolidays[d].RefreshZone();
                SchoolHolidays[d].Set(Monday.AddDays(d));
            }
            // Run last so the scroll size and redraw use the newly loaded data.
            LayoutCtrl();
        }

        /// <summary>Shows the week of the event AId and highlights it.</summary>
        public void SelectEvent(int AId)
        {
            DataRow Row = Agenda.Get(AId);
            if (Row == null) return;
            DateTime Start = Convert.ToDateTime(Row["StartDate"]);
            // Set before SetAgendaDaysDates so the refresh it triggers already draws the
            // highlight.
            SelectedId = AId;
            SetAgendaDaysDates(Start);
            // Scrolls so the event's start sits one hour below the top, e.g. 14:30 with FirstHour
            // 7 and 55 px: HourToY gives 412 (Math.Round rounds 412.5 to even), minus 55 is 357;
            // starts within the first hour clamp to 0.
            Body.AutoScrollPosition = new Point(0, Math.Max(0, HourToY(Start.TimeOfDay.TotalHours) - HourPixelSize));
            LayoutCtrl();
        }

        public static DateTime MondayOf(DateTime ADate)
        {
            // DayOfWeek counts Sunday as 0, so (value + 6) % 7 is the number of days since Monday:
            // Sunday gives 6, Monday 0, Wednesday 2; .Date drops the time.
            return ADate.Date.AddDays(-(((int)ADate.DayOfWeek + 6) % 7));
        }
        #endregion

        #region Geometry (body content coordinates)
        /// <summary>
        /// An equal share of the body width after the time scale, minus one gap, e.g. width 1100
        /// with no scale gap and a 1 px day gap: 1055 / 7 = 150, less 1 is 149, kept since it
        /// exceeds 138.
        /// </summary>
        public int DayWidth { get { return Math.Max(DaysMinWidth, (Body.ClientSize.Width - TimeScaleWidth - TimeScaleSpaceWidth) / 7 - DaysSpaceWidth); } }

        public int HourToY(double AHour)
        {
            // Hours before FirstHour give negative values, e.g. with FirstHour 7 and 55 px, 9.5
            // gives 137.5, rounded to even 138, and 6 gives -55.
            return (int)Math.Round((AHour - FirstHour) * HourPixelSize);
        }

        /// <summary>The left edge of day ADay (0 = Monday).</summary>
        public int DayToX(int ADay)
        {
            // With the defaults Monday starts at 45 + 0 + 1 = 46, and each further day adds
            // DayWidth plus one gap, e.g. Tuesday at 196 when DayWidth is 149.
            return TimeScaleWidth + TimeScaleSpaceWidth + DaysSpaceWidth + ADay * (DayWidth + DaysSpaceWidth);
        }

        /// <summary>The start of the hour slot under AP, DateTime.MinValue outside the days.</summary>
        public DateTime PointToSlot(Point AP)
        {
            // Negative offsets map to -1 because integer division truncates toward zero, which
            // would otherwise put a point 10 px left of Monday into Monday; each day owns its
            // column and the gap after it.
            int X = AP.X - DayToX(0), Day = X < 0 ? -1 : X / (DayWidth + DaysSpaceWidth);
            // Math.Max keeps a zero HourPixelSize from dividing by zero; e.g. y 120 at 55 px is
            // row 2, hour 9.
            int Hour = FirstHour + (AP.Y < 0 ? -1 : AP.Y / Math.Max(1, HourPixelSize));
            if (Day < 0 || Day > 6 || Hour < FirstHour || Hour >= LastHour) return DateTime.MinValue;
            return MondayOf(Date).AddDays(Day).AddHours(Hour);
        }

        /// <summary>The rectangles of the week's events, one a day they cover; events side by side share the day's width.</summary>
        public List<KeyValuePair<Rectangle, DataRow>> EventRectangles()
        {
            // Rectangles are computed per day, so an event spanning several days gets one
            // rectangle on each day it overlaps.
            List<KeyValuePair<Rectangle, DataRow>> List = new List<KeyValuePair<Rectangle, DataRow>>();
            DateTime Monday = MondayOf(Date);
            int Bottom = HourToY(LastHour);
            for (int d = 0; d < 7; d++)
            {
                DateTime Day = Monday.AddDays(d);
                List<DataRow> Rows = new List<DataRow>();
                foreach (DataRow Row in WeekEvents.Rows)
                    if (Start(Row) < Day.AddDays(1) && End(Row) > Day) Rows.Add(Row);
                foreach (DataRow Row in Rows)
                {
                    // The events overlapping this one in time, itself included; its lane is its
                    // index in that list and the day width is split by their count, e.g.
                    // 9:00-10:00 and 9:30-11:00 each get count 2 and, with DayWidth 149, width 74.
                    List<DataRow> Beside = Rows.FindAll(R => Start(R) < End(Row) && End(R) > Start(Row));
                    int W = DayWidth / Beside.Count, Lane = Beside.IndexOf(Row);
                    // Clips the event to this day: a start on an earlier day becomes hour 0 and an
                    // end at or after the next midnight becomes hour 24.
                    double H1 = Start(Row) < Day ? 0 : Start(Row).TimeOfDay.TotalHours, H2 = End(Row) >= Day.AddDays(1) ? 24 : End(Row).TimeOfDay.TotalHours;
                    // Y1 is kept within 0..Bottom - 16 and the height is at least 16, so an event
                    // wholly before FirstHour becomes a 16 px box at the top and one wholly after
                    // LastHour a 16 px box at the bottom.
                    int Y1 = Math.Max(0, Math.Min(Bottom - 16, HourToY(H1))), Y2 = Math.Min(Bottom, HourToY(H2));
                    List.Add(new KeyValuePair<Rectangle, DataRow>(new Rectangle(DayToX(d) + Lane * W + 1, Y1 + 1, W - 3, Math.Max(16, Y2 - Y1) - 2), Row));
                }
            }
            return List;
        }

        private static DateTime Start(DataRow ARow) { return Convert.ToDateTime(ARow["StartDate"]); }
        private static DateTime End(DataRow ARow) { return Convert.ToDateTime(ARow["EndDate"]); }

        /// <summary>
        /// Returns the id of the first rectangle containing AP, in EventRectangles order, or -1;
        /// the rectangles are rebuilt on every call.
        /// </summary>
        private int EventAt(Point AP)
        {
            foreach (KeyValuePair<Rectangle, DataRow> E in EventRectangles())
                if (E.Key.Contains(AP)) return Convert.ToInt32(E.Value["Id"]);
            return -1;
        }

        private void LayoutCtrl()
        {
            // Uses DaysMinWidth rather than DayWidth, so sideways scrolling appears only when the
            // days cannot get their minimum width; the height covers FirstHour to LastHour plus
            // one pixel.
            Body.AutoScrollMinSize = new Size(DayToX(0) + 7 * (DaysMinWidth + DaysSpaceWidth), HourToY(LastHour) + 1);
            for (int d = 0; d < 7; d++)
            {
                // Header controls live in client coordinates, so the negative scroll offset is
                // added to the content x.
                int X = DayToX(d) + Body.AutoScrollPosition.X;
                AnnImages[d].SetBounds(X + DayWidth - 22, 2, 20, 20);
                AnnImages[d].Visible = AnniversaryVisible;
                // The school holiday strip is a 6 px band along the bottom of each day header,
                // under the 20 px anniversary image at its top right.
                SchoolHolidays[d].SetBounds(X, HeaderHeight - 7, DayWidth, 6);
            }
            Header.Invalidate();
            Body.Invalidate();
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Shared by every AnnImages entry and by the printed header.
        /// </summary>
        private static readonly Bitmap CakeImage = DrawCake();

        private static Bitmap DrawCake()
        {
            Bitmap B = new Bitmap(16, 16);
            using (Graphics G = Graphics.FromImage(B))
            {
                G.FillRectangle(Brushes.HotPink, 2, 8, 12, 7);
                G.FillRectangle(Brushes.White, 2, 8, 12, 2);
                G.FillRectangle(Brushes.RoyalBlue, 7, 3, 2, 5);
                G.FillEllipse(Brushes.Orange, 6, 0, 4, 4);
            }
            return B;
        }

        private static void Gradient(Graphics AG, Rectangle AR, Color AC1, Color AC2)
        {
            // LinearGradientBrush does not accept a rectangle of zero width or height, which
            // happens while a panel has no size.
            if (AR.Width <= 0 || AR.Height <= 0) return;
            using (LinearGradientBrush B = new LinearGradientBrush(AR, AC1, AC2, LinearGradientMode.Vertical)) AG.FillRectangle(B, AR);
        }

        /// <summary>The day headers: date, saint, public holiday, info of the day; for print also the anniversary mark.</summary>
        private void DrawHeader(Graphics AG, bool APrint)
        {
            // Draws in body content x coordinates; the Header Paint handler and DrawPage supply
            // the translation.
            DateTime Monday = MondayOf(Date);
            using (Font Bold = new Font("Arial", 9F, FontStyle.Bold))
            using (Font Small = new Font("Arial", 7.5F))
            using (Pen Line = new Pen(DaysSpaceColor, Math.Max(1, DaysSpaceWidth)))
            {
                for (int d = 0; d < 7; d++)
                {
                    Rectangle R = new Rectangle(DayToX(d), 0, DayWidth, HeaderHeight);
                    Gradient(AG, R, ColorDaysTitles1, ColorDaysTitles2);
                    AG.DrawLine(Line, R.Left - 1, 0, R.Left - 1, HeaderHeight);
                    DateTime Day = Monday.AddDays(d);
                    StringFormat F = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                    string Text = Day.ToString("dddd d MMMM", Fr);
                    // Falls back to the abbreviated weekday and month when the full text does not
                    // fit the width less the 24 px kept for the anniversary image.
                    if (AG.MeasureString(Text, Bold).Width > R.Width - 24) Text = Day.ToString("ddd d MMM", Fr);
                    // MondayOf strips the time, so Day equals DateTime.Today exactly on the
                    // current day, which is drawn dark blue.
                    AG.DrawString(Text, Bold, Day == DateTime.Today ? Brushes.DarkBlue : Brushes.Black, new RectangleF(R.X + 2, 3, R.Width - 26, 16), F);
                    Brush[] Colors = { Brushes.DimGray, Brushes.Red, Brushes.SeaGreen };
                    for (int k = 0; k < 3; k++)
                        AG.DrawString(DayTexts[d, k], Small, Colors[k], new RectangleF(R.X + 2, 20 + k * 13, R.Width - 4, 13), F);
                    // On screen the AnnImages controls show the mark, so the cake is drawn here
                    // only for print.
                    if (APrint && Anniversary.Count(Day, Day, true, true) > 0 && AnniversaryVisible) AG.DrawImage(CakeImage, R.Right - 20, 3);
                }
                AG.DrawLine(Line, 0, HeaderHeight - 1, DayToX(7), HeaderHeight - 1);
            }
        }

        /// <summary>The time scale, the days with their work area, the hour lines and the events.</summary>
        private void DrawBody(Graphics AG)
        {
            // Right is the end of Sunday's column, excluding the gap after it.
            int Bottom = HourToY(LastHour), Right = DayToX(7) - DaysSpaceWidth;
            using (SolidBrush B = new SolidBrush(TimeScaleColor)) AG.FillRectangle(B, 0, 0, TimeScaleWidth, Bottom);
            using (SolidBrush Space = new SolidBrush(DaysSpaceColor))
            using (SolidBrush Days = new SolidBrush(DaysColor))
            using (SolidBrush Work = new SolidBrush(WorkAreaColor))
                for (int d = 0; d < 7; d++)
                {
                    int X = DayToX(d);
                    AG.FillRectangle(Space, X - DaysSpaceWidth, 0, DaysSpaceWidth, Bottom);
                    AG.FillRectangle(Days, X, 0, DayWidth, Bottom);
                    // Saturday (d = 5) and Sunday (d = 6) are left without a work area when their
                    // no-work flag is set.
                    if (WorkAreaVisible && !(d == 5 && NoWorkSaturday) && !(d == 6 && NoWorkSunday))
                    {
                        // Clipped to the shown hours, e.g. 8 to 18 with FirstHour 7 and 55 px
                        // fills y 55 to 605; an empty or inverted range draws nothing.
                        int Y1 = HourToY(Math.Max(FirstHour, WorkAreaFirstHour)), Y2 = HourToY(Math.Min(LastHour, WorkAreaLastHour));
                        if (Y2 > Y1) AG.FillRectangle(Work, X, Y1, DayWidth, Y2 - Y1);
                    }
                }
            using (Font F = new Font("Arial", 8F))
            using (Pen Hour = new Pen(Color.Gainsboro))
            using (Pen Half = new Pen(Color.Gainsboro) { DashStyle = DashStyle.Dot })
                for (int h = FirstHour; h < LastHour; h++)
                {
                    // Full hours are lined across the time scale and the days, half hours dotted
                    // over the days only, and the label sits 2 px below its line.
                    AG.DrawLine(Hour, 0, HourToY(h), Right, HourToY(h));
                    AG.DrawLine(Half, DayToX(0), HourToY(h + 0.5), Right, HourToY(h + 0.5));
                    AG.DrawString(h.ToString("00") + ":00", F, Brushes.DimGray, 4, HourToY(h) + 2);
                }
            // Events are drawn last over the grid; the selected one gets a 3 px black border
            // instead of a darker shade of its colour.
            using (Font F = new Font("Arial", 8F))
                foreach (KeyValuePair<Rectangle, DataRow> E in EventRectangles())
                {
                    int IdCategory = Convert.ToInt32(E.Value["IdCategory"]);
                    Color C = CategoryColors.ContainsKey(IdCategory) ? CategoryColors[IdCategory] : Color.LightGray;
                    bool Selected = Convert.ToInt32(E.Value["Id"]) == SelectedId;
                    using (SolidBrush B = new SolidBrush(C)) AG.FillRectangle(B, E.Key);
                    using (Pen P = new Pen(Selected ? Color.Black : ControlPaint.Dark(C), Selected ? 3 : 1)) AG.DrawRectangle(P, E.Key);
                    // The place goes on a second line only when not empty; on each later day of a
                    // multi-day event the shown time is still the event's first start.
                    string Text = Start(E.Value).ToString("HH:mm") + " " + E.Value["Title"] + (Convert.ToString(E.Value["Place"]) == "" ? "" : "\n" + E.Value["Place"]);
                    AG.DrawString(Text, F, Brushes.Black, new RectangleF(E.Key.X + 3, E.Key.Y + 2, E.Key.Width - 5, E.Key.Height - 3));
                }
        }
        #endregion

        #region Printing
        /// <summary>Draws the shown week (title, day headers, hours and events) scaled into ABounds of any Graphics.</summary>
        public void DrawPage(Graphics AG, Rectangle ABounds)
        {
            const int TitleH = 30;
            // Unscaled page size, e.g. DayWidth 149 gives W = 46 + 7 * 150 = 1096 and H = 30 + 66
            // + 825 + 1 = 922 with the default hours; the columns keep their on-screen width.
            int W = DayToX(7), H = TitleH + HeaderHeight + HourToY(LastHour) + 1;
            // One uniform scale fits both directions, e.g. a 3000 by 2000 area gives min(2.74,
            // 2.17) = 2.17.
            float Scale = Math.Min((float)ABounds.Width / W, (float)ABounds.Height / H);
            // The graphics state is saved so the caller's transform is back unchanged after the
            // stacked translations below.
            GraphicsState State = AG.Save();
            AG.TranslateTransform(ABounds.X, ABounds.Y);
            AG.ScaleTransform(Scale, Scale);
            using (Font F = new Font("Arial", 12F, FontStyle.Bold))
                AG.DrawString(CommonLib.UserFile.GetTitle(AppData.Id_File) + "  -  " + WeekLabel.Text, F, Brushes.Black, 0, 4);
            AG.TranslateTransform(0, TitleH);
            DrawHeader(AG, true);
            AG.TranslateTransform(0, HeaderHeight);
            DrawBody(AG);
            AG.Restore(State);
        }

        /// <summary>
        /// The print preview of the shown week, landscape, on the printer chosen in PrintersLib.Config; its
        /// "Imprimer" button prints the document. With no printer installed (Mono's preview
        /// then refuses to start) the page is shown as an image of an A4 landscape sheet.
        /// </summary>
        public void PrintWeek()
        {
            // PrinterSettings.IsValid picks a real preview dialog, or else a plain form showing
            // the page as a picture.
            using (PrintDocument Doc = new PrintDocument { DocumentName = WeekLabel.Text, PrinterSettings = PrintersLib.Config.PrinterSettings })
            using (Form Dlg = Doc.PrinterSettings.IsValid ? new PrintPreviewDialog { Document = Doc } : new Form())
            {
                Dlg.Text = "Aperçu avant impression - " + WeekLabel.Text;
                Dlg.Size = new Size(1000, 740);
                Dlg.StartPosition = FormStartPosition.CenterParent;
                // KeyPreview lets the form see Escape before the focused child does.
                Dlg.KeyPreview = true;
                Dlg.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Dlg.Close(); };
                if (Doc.PrinterSettings.IsValid)
                {
                    Doc.DefaultPageSettings.Landscape = true;
                    // MarginBounds is in hundredths of an inch, so tripling it renders the bitmap
                    // at 300 pixels per inch of printed area; the bitmap is disposed after each
                    // page.
                    Doc.PrintPage += (s, e) => { using (Bitmap Page = PageImage(e.MarginBounds.Width * 3, e.MarginBounds.Height * 3, 0)) e.Graphics.DrawImage(Page, e.MarginBounds); };
                    Button Print = new Button { Text = "Imprimer", Dock = DockStyle.Bottom };
                    // StandardPrintController prints without the default progress dialog.
                    Print.Click += (s, e) => { Doc.PrintController = new StandardPrintController(); Doc.Print(); };
                    Dlg.Controls.Add(Print);
                    foreach (Control C in Dlg.Controls) if (C is PrintPreviewControl) C.Height -= Print.Height;
                }
                else
                    Dlg.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = PageImage(1169, 827, 50), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Gray });
                Dlg.ShowDialog(FindForm());
            }
        }

        /// <summary>The page drawn on a white bitmap: Mono's printer graphics misplace text under a scale transform.</summary>
        private Bitmap PageImage(int AWidth, int AHeight, int AMargin)
        {
            // The caller owns the returned bitmap and must dispose it.
            Bitmap Page = new Bitmap(AWidth, AHeight);
            using (Graphics G = Graphics.FromImage(Page))
            {
                G.Clear(Color.White);
                DrawPage(G, new Rectangle(AMargin, AMargin, AWidth - 2 * AMargin, AHeight - 2 * AMargin));
            }
            return Page;
        }
        #endregion

        #region Events
        /// <summary>
        /// Removes AHandler from the previous item and adds it to the new one; a null value just
        /// unhooks, and setting the same item again leaves one subscription.
        /// </summary>
        private static ToolStripMenuItem Bind(ToolStripMenuItem AOld, ToolStripMenuItem ANew, EventHandler AHandler)
        {
            if (AOld != null) AOld.Click -= AHandler;
            if (ANew != null) ANew.Click += AHandler;
            return ANew;
        }

        /// <summary>
        /// Stepping Date by seven days keeps its weekday, so MondayOf gives the adjacent week.
        /// </summary>
        private void OnPreviousWeek(object sender, EventArgs e) { SetAgendaDaysDates(Date.AddDays(-7)); }
        private void OnNextWeek(object sender, EventArgs e) { SetAgendaDaysDates(Date.AddDays(7)); }
        private void OnPrintWeek(object sender, EventArgs e) { PrintWeek(); }
        /// <summary>
        /// Each list dialog is followed by a refresh so the edits made there show at once.
        /// </summary>
        private void OnCategory(object sender, EventArgs e) { Agenda.Category.ListDlg(); RefreshCtrl(); }
        private void OnAnniversary(object sender, EventArgs e) { Anniversary.ListDlg(); RefreshCtrl(); }
        private void OnSaintsDays(object sender, EventArgs e) { Agenda.DaysString.ListDlg("AGENDASAINTSDAYS"); RefreshCtrl(); }
        private void OnPublicHolidays(object sender, EventArgs e) { Agenda.DaysString.ListDlg("AGENDAPUBLICHOLIDAYS"); RefreshCtrl(); }
        private void OnInfosDays(object sender, EventArgs e) { Agenda.DaysString.ListDlg("AGENDAINFOSDAYS"); RefreshCtrl(); }
        private void OnFrenchScoolHolidays(object sender, EventArgs e) { Agenda.FrenchScoolHolidays.ListDlg(); RefreshCtrl(); }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            RefreshCtrl();
        }

        private Point ContentPoint(Point AP)
        {
            // AutoScrollPosition is negative when scrolled, e.g. 200 px down gives -200, so a
            // click at y 50 lands on content y 250.
            return new Point(AP.X - Body.AutoScrollPosition.X, AP.Y - Body.AutoScrollPosition.Y);
        }

        private void Body_MouseDown(object sender, MouseEventArgs e)
        {
            Body.Focus();
            // Any button selects the event under the pointer, or clears the selection with -1 on
            // an empty spot.
            SelectedId = EventAt(ContentPoint(e.Location));
            Body.Invalidate();
        }

        /// <summary>On an event: edit or delete it; on a free slot: a new one-hour event there.</summary>
        private void Body_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no open dossier there is nowhere to store an event, so double-clicks are
            // ignored, as are those of buttons other than the left.
            if (AppData.Id_File == -1 || e.Button != MouseButtons.Left) return;
            int Id = EventAt(ContentPoint(e.Location));
            DateTime Slot = PointToSlot(ContentPoint(e.Location));
            // An event hit wins over the slot, which is only used when a new event starts; events
            // drawn outside the hour rows can still be opened.
            if (Id == -1 && Slot == DateTime.MinValue) return;
            using (AgendaEventDlg Dlg = new AgendaEventDlg(Id, Slot))
                if (Dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // After a save this highlights the event, and after a deletion Dlg.Id is -1 so
                    // nothing stays highlighted.
                    SelectedId = Dlg.Id;
                    RefreshCtrl();
                }
        }
        #endregion
    }
}
