/*
 * Shows an image control for one date that RefreshCtrl enables, with a tooltip giving the
 * anniversary count, when the open database has anniversaries on that date, and disables when it
 * has none. Set stores the date and refreshes. A click opens the anniversary list for that date
 * and then raises AnniversaryChanged so the host can refresh its own views.
 */
namespace AgendaCtrl {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using CommonLib;
    using DataBaseLib;
    using MiscCtrl;

    using SmartOrg;

    public class AnniversaryImage : SimpleImage {
        #region Controls
        private ToolTip toolTip = new ToolTip();
        #endregion
        #region Properties
        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date {
            get { return _Date; }
            set {
                _Date = value;
            }
        }
        #endregion
        #region Constructor
        public AnniversaryImage() {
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
        #region Public functions
        /// <summary>
        /// Use Set rather than the Date property when the display must follow, because the Date
        /// setter alone leaves the tooltip and Enabled state unchanged.
        /// </summary>
        public void Set(DateTime aDate) {
            Date = aDate;
            RefreshCtrl();
        }
        #endregion
        #region Refresh functions
        public void RefreshCtrl() {
            if(!DesignMode && DataBaseLib.DB.Connection.DBIsOpen()) {
                int Count = Anniversary.Count(Date, Date, true, true);
                if(Count > 0) {
                    // Pluralised by count, so 1 gives "1 anniversaire" and 3 gives "3
                    // anniversaires".
                    toolTip.SetToolTip(this, Count.ToString() + " anniversaire" + (Count > 1 ? "s" : ""));
                    Enabled = true;
                } else Enabled = false;
            }
        }
        #endregion
        #region Events
        #region OnClick event
        protected override void OnClick(EventArgs e){
            base.OnClick(e);
            Anniversary.ListDlg(Date, true, false);
            // Raised after every click, whether or not anything was changed in the dialog.
            OnAnniversaryChanged(new EventArgs());
        }
        #endregion
        #region Anniversary (changed) event
        public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);
        public event AnniversaryChangedEventHandler AnniversaryChanged;
        protected virtual void OnAnniversaryChanged(EventArgs e){
            if (AnniversaryChanged != null) {
                AnniversaryChanged(this, e);
            }
        }
        #endregion
        #endregion
    }
}
