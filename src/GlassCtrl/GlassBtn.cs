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
        private ToolTip _ToolTip;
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
        private Image _DisableImage, _UnChekedImage;
        /// <summary>Image shown when the button is disabled (null: Image faded).</summary>
        public Image DisableImage { get { return _DisableImage; } set { Set(ref _DisableImage, value); } }
        /// <summary>Image shown when Checked is false (null: Image).</summary>
        public Image UnChekedImage { get { return _UnChekedImage; } set { Set(ref _UnChekedImage, value); } }
        public Color SubTextShadowColor { get { return _SubTextShadowColor; } set { Set(ref _SubTextShadowColor, value); } }
        public int SubTextShadowDepth { get { return _SubTextShadowDepth; } set { Set(ref _SubTextShadowDepth, value); } }
        private bool _Checked = true;
        public bool Checked { get { return _Checked; } set { Set(ref _Checked, value); UpdateToolTip(); } }
        private string _CheckedToolTip = "", _UnCheckedToolTip = "";
        /// <summary>Tooltip shown while Checked is true.</summary>
        public string CheckedToolTip { get { return _CheckedToolTip; } set { _CheckedToolTip = value ?? ""; UpdateToolTip(); } }
        /// <summary>Tooltip shown while Checked is false.</summary>
        public string UnCheckedToolTip { get { return _UnCheckedToolTip; } set { _UnCheckedToolTip = value ?? ""; UpdateToolTip(); } }
        #endregion

        #region Methods
        private void UpdateToolTip() {
            string t = Checked ? CheckedToolTip : UnCheckedToolTip;
            if (_ToolTip == null && t.Length > 0) _ToolTip = new ToolTip();
            if (_ToolTip != null) _ToolTip.SetToolTip(this, t);
        }

        protected override void OnPaintBackground(PaintEventArgs e) {
            base.OnPaintBackground(e);
            bool over = _Over && Enabled;
            bool all = over && OverRendering != TOverRendering.DrawGlow;
            bool fill = all || DefaultRendering == TDefaultRendering.DrawAll;
            bool border = fill || DefaultRendering == TDefaultRendering.BorderImageText;
            Image image = !Enabled && DisableImage != null ? DisableImage : !Checked && UnChekedImage != null ? UnChekedImage : Image;
            DrawGlass(e.Graphics, fill, border, Appearance == Appearances.WebFlat,
                over && OverRendering != TOverRendering.DrawAll ? GlowColor : Color.Empty, image, over && _Down ? 1 : 0);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && _ToolTip != null) _ToolTip.Dispose();
            base.Dispose(disposing);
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
