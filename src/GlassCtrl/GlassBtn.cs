namespace GlassCtrl {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Owner-drawn glass button: glass background, borders and glow drawn following the mouse state.</summary>
    public class GlassBtn : GlassControl {
        #region Types
        /// <summary>Origin: top and bottom halves; WebFlat: one gradient from TopColor1 to BottomColor2.</summary>
        public enum Appearances { Origin, WebFlat }
        #endregion

        #region Fields
        private bool _Over, _Down;
        #endregion

        #region Constructor
        public GlassBtn() {
            Size = new Size(90, 50);
        }
        #endregion

        #region Properties
        private Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance { get { return _Appearance; } set { Set(ref _Appearance, value); } }
        private TDefaultRendering _DefaultRendering = TDefaultRendering.ImageText;
        public TDefaultRendering DefaultRendering { get { return _DefaultRendering; } set { Set(ref _DefaultRendering, value); } }
        private TOverRendering _OverRendering = TOverRendering.DrawAllWithGlow;
        public TOverRendering OverRendering { get { return _OverRendering; } set { Set(ref _OverRendering, value); } }
        private Color _GlowColor = Color.White;
        public Color GlowColor { get { return _GlowColor; } set { Set(ref _GlowColor, value); } }
        // Kept as set; nothing reads them: the Image is drawn and no tooltip is shown.
        public Image DisableImage { get; set; }
        public Image UnChekedImage { get; set; }
        public Color SubTextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int SubTextShadowDepth { get; set; }
        public bool Checked { get; set; } = true;
        public string CheckedToolTip { get; set; } = "";
        public string UnCheckedToolTip { get; set; } = "";
        #endregion

        #region Methods
        protected override void OnPaintBackground(PaintEventArgs e) {
            base.OnPaintBackground(e);
            bool over = _Over && Enabled;
            bool all = over && OverRendering != TOverRendering.DrawGlow;
            bool fill = all || DefaultRendering == TDefaultRendering.DrawAll;
            bool border = fill || DefaultRendering == TDefaultRendering.BorderImageText;
            DrawGlass(e.Graphics, fill, border, Appearance == Appearances.WebFlat,
                over && OverRendering != TOverRendering.DrawAll ? GlowColor : Color.Empty, over && _Down ? 1 : 0);
        }
        #endregion

        #region Mouse
        protected override void OnMouseEnter(EventArgs e) { _Over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _Over = _Down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { _Down = true; Invalidate(); }
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e) { _Down = false; Invalidate(); base.OnMouseUp(e); }
        #endregion
    }
}
