/*
 * Draws three stripes for zones A, B and C, side by side or stacked according to Orientation. Each
 * stripe takes its zone color when that zone is active on Date and the control is enabled, and its
 * inactive color otherwise. RefreshZone loads each zone's color and tooltip text from the
 * database, and RefreshCtrl asks which zones are active on Date and repaints. Both do nothing in
 * design mode or while the database is closed. OnResize sets the stripe thickness, which OnPaint
 * and the hit-testing in OnMouseMove share so that drawing and tooltips line up.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using AppLib;
using CommonLib;
using CommonType;
using DataBaseLib;
using GfxLib;
using SmartOrg;

namespace AgendaCtrl {
    public class FrenchScoolHolidays : UserControl {
        #region Controls
        #region Private variables
        private ToolTip toolTip = new ToolTip();
        #endregion
        #endregion
        #region Attributs
        #region Constructor stuff
        /// <summary>
        /// Thickness in pixels of each stripe along the split axis, a third of the width or height.
        /// The initial 1 only holds until OnResize first runs.
        /// </summary>
        private int ZoneSize = 1;
        #endregion
        #region Strings
        /// <summary>
        /// Tooltip text last applied, so OnMouseMove calls SetToolTip only when the pointer moves
        /// into a different zone, or off all of them.
        /// </summary>
        private String ToolTipString = "";
        #endregion
        #region Colors
        /// <summary>
        /// Default zone colors, used until RefreshZone replaces them with the database colors.
        /// </summary>
        private Color ColorZA = Color.Red;
        private Color ColorZB = Color.Blue;
        private Color ColorZC = Color.Green;
        #endregion
        #region Strings
        /// <summary>
        /// Empty until RefreshZone fills them, so before then hovering a zone shows no tooltip.
        /// </summary>
        private String ToolTipZA = "";
        private String ToolTipZB = "";
        private String ToolTipZC = "";
        #endregion
        #region Bools
        /// <summary>
        /// Activity flags written by RefreshCtrl. When all are false, every stripe is drawn in its
        /// inactive color.
        /// </summary>
        private bool ZA = false;
        private bool ZB = false;
        private bool ZC = false;
        #endregion
        #endregion
        #region Properties
        #region Orientation
        [Description("Orientation")]
        private CommonType.Orientation.Item _Orientation = CommonType.Orientation.Item.Vertical;
        /// <summary>
        /// ZoneSize is only recomputed in OnResize, so after a change of Orientation the stripe
        /// thickness still comes from the last resize.
        /// </summary>
        public CommonType.Orientation.Item Orientation {
            get { return _Orientation; }
            set { _Orientation = value; }
        }
        #endregion
        #region Date
        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date {
            get { return _Date; }
            set { _Date = value; }
        }
        #endregion
        #region Colors
        #region No Zones colors
        #region Zone A
        /// <summary>
        /// The inactive colors are used for a zone that is not active, and for all three zones
        /// while the control is disabled.
        /// </summary>
        [Description("Couleur Zone A inactive")]
        private Color _NoZAColor = Color.Gainsboro;
        public Color NoZAColor {
            get { return _NoZAColor; }
            set { _NoZAColor = value; }
        }
        #endregion
        #region Zone B
        [Description("Couleur Zone B inactive")]
        private Color _NoZBColor = Color.Gainsboro;
        public Color NoZBColor {
            get { return _NoZBColor; }
            set { _NoZBColor = value; }
        }
        #endregion
        #region Zone C
        [Description("Couleur Zone C inactive")]
        private Color _NoZCColor = Color.Gainsboro;
        public Color NoZCColor {
            get { return _NoZCColor; }
            set { _NoZCColor = value; }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region Constructor
        public FrenchScoolHolidays() {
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CheckImage";
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
        }
        #endregion
        #region Drawing functions
        protected override void OnPaint(PaintEventArgs e){
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            // The background is filled first so that any pixels beyond three stripes keep
            // BackColor.
            using(SolidBrush Brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(Brush, new Rectangle(0, 0, this.Width, this.Height));
            // Vertical layout gives columns starting at x = 0, ZoneSize and 2*ZoneSize, each
            // ZoneSize wide and full height. Horizontal layout gives rows at the same offsets on
            // y.
            using(SolidBrush Brush = new SolidBrush((ZA && Enabled) ? ColorZA : NoZAColor)) e.Graphics.FillRectangle(Brush, (Orientation == CommonType.Orientation.Item.Vertical) ? new Rectangle(0 , 0 , ZoneSize, this.Height) : new Rectangle(0 , 0 , this.Width, ZoneSize));
            using(SolidBrush Brush = new SolidBrush((ZB && Enabled) ? ColorZB : NoZBColor)) e.Graphics.FillRectangle(Brush, (Orientation == CommonType.Orientation.Item.Vertical) ? new Rectangle(ZoneSize , 0 , ZoneSize, this.Height) : new Rectangle(0 , ZoneSize , this.Width, ZoneSize));
            using(SolidBrush Brush = new SolidBrush((ZC && Enabled) ? ColorZC : NoZCColor)) e.Graphics.FillRectangle(Brush, (Orientation == CommonType.Orientation.Item.Vertical) ? new Rectangle(ZoneSize * 2 , 0 , ZoneSize, this.Height) : new Rectangle(0 , ZoneSize * 2 , this.Width, ZoneSize));
            this.ResumeLayout(true);
        }
        #endregion
        #region Public functions
        /// <summary>
        /// The Date setter alone neither queries the zones nor repaints. Set does both.
        /// </summary>
        public void Set(DateTime aDate) {
            Date = aDate;
            RefreshCtrl();
        }
        #endregion
        #region Refresh functions
        /// <summary>
        /// Not called by Set or RefreshCtrl, so it must be called separately to get the database
        /// colors and tooltips.
        /// </summary>
        public void RefreshZone() {
            if(!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
                ColorZA = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetColor(SmartOrg.Agenda.FrenchScoolHolidays.Zones.A);
                ToolTipZA = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetTitle(SmartOrg.Agenda.FrenchScoolHolidays.Zones.A) + "\r\n" + SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetDescription(SmartOrg.Agenda.FrenchScoolHolidays.Zones.A);
                ColorZB = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetColor(SmartOrg.Agenda.FrenchScoolHolidays.Zones.B);
                ToolTipZB = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetTitle(SmartOrg.Agenda.FrenchScoolHolidays.Zones.B) + "\r\n" + SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetDescription(SmartOrg.Agenda.FrenchScoolHolidays.Zones.B);
                ColorZC = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetColor(SmartOrg.Agenda.FrenchScoolHolidays.Zones.C);
                ToolTipZC = SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetTitle(SmartOrg.Agenda.FrenchScoolHolidays.Zones.C) + "\r\n" + SmartOrg.Agenda.FrenchScoolHolidays.Zone.GetDescription(SmartOrg.Agenda.FrenchScoolHolidays.Zones.C);
            }
        }
        public void RefreshCtrl() {
            if(!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
                // Cleared before IsActive so that each refresh starts from all zones inactive.
                ZA = false;
                ZB = false;
                ZC = false;
                SmartOrg.Agenda.FrenchScoolHolidays.Zone.IsActive(Date, ref ZA, ref ZB, ref ZC);
                Invalidate();
            }
        }
        #endregion
        #region Events
        #region OnResize event
        protected override void OnResize(EventArgs e){
            // Integer division: a width of 100 gives ZoneSize 33, so the stripes cover x 0–32,
            // 33–65 and 66–98, and column 99 keeps the background. A width under 3 gives 0, so no
            // stripe is drawn.
            if(Orientation == CommonType.Orientation.Item.Vertical) ZoneSize = this.Width / 3; else ZoneSize = this.Height / 3;
            Invalidate();
            base.OnResize(e);
        }
        #endregion
        #region OnMouseMove event
        protected override void OnMouseMove(MouseEventArgs e){
            String ToolTip = "";
            // Hit-testing follows the split axis: X for the vertical layout, Y for the horizontal
            // one, where the stripes are stacked.
            int P = (Orientation == CommonType.Orientation.Item.Vertical) ? e.X : e.Y;
            // With ZoneSize 33, P = 40 selects zone B, while P = 99 or a negative P matches no
            // zone and clears the tooltip.
            if(P >= 0 && P < ZoneSize) ToolTip = ToolTipZA;
            else if(P >= ZoneSize && P < ZoneSize + ZoneSize) ToolTip = ToolTipZB;
            else if(P >= ZoneSize * 2 && P < ZoneSize * 2 + ZoneSize) ToolTip = ToolTipZC;
            if(ToolTip != ToolTipString) {
                ToolTipString = ToolTip;
                toolTip.SetToolTip(this, ToolTipString);
            }
            // Repaints on every pointer move, even when the tooltip is unchanged.
            Invalidate();
            base.OnMouseMove(e);
        }
        #endregion
        #region OnMouseDown event
        protected override void OnMouseDown(MouseEventArgs e){
            Invalidate();
            base.OnMouseDown(e);
        }
        #endregion
        #region OnMouseUp event
        protected override void OnMouseUp(MouseEventArgs e){
            Invalidate();
            base.OnMouseUp(e);
        }
        #endregion
        #region OnMouseEnter event
        protected override void OnMouseEnter(EventArgs e){
            Invalidate();
            base.OnMouseEnter(e);
        }
        #endregion
        #region OnMouseLeave event
        protected override void OnMouseLeave(EventArgs e){
            Invalidate();
            base.OnMouseLeave(e);
        }
        #endregion
        #endregion
    }
}
