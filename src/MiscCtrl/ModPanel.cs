using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>
    /// A panel drawn with a look (Appearance). Border, gradient background, shadow images and shape settings
    /// are kept; only the plain rectangular shape is drawn.
    /// </summary>
    public class ModPanel : Panel {
        #region Types
        /// <summary>Normal: the BackColor; BottomDialogBar: a vertical gradient from TopColor to BottomColor.</summary>
        public enum Appearances { Normal, BottomDialogBar }
        /// <summary>
        /// None is the only shape, so the Shape* settings do not change the drawing.
        /// </summary>
        public enum ShapeStyles { None }
        #endregion
        #region Properties
        private Appearances _Appearance = Appearances.Normal;
        public Appearances Appearance {
            get { return _Appearance; }
            // Repaints so the new look shows at once.
            set { _Appearance = value; Invalidate(); }
        }
        public Color TopColor { get; set; } = Color.White;
        public Color BottomColor { get; set; } = Color.Silver;
        /// <summary>
        /// The instance cannot be replaced from outside; its members are edited in place.
        /// </summary>
        public Borders Borders { get; private set; } = new Borders();
        public Ctrls.Properties.GradientBackground GradientBackground { get; private set; } = new Ctrls.Properties.GradientBackground();
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public bool AutoHide { get; set; }
        public ShapeStyles ShapeStyle { get; set; } = ShapeStyles.None;
        public Color ShapeBackgroundColor { get; set; } = Color.White;
        public bool ShapeBorder { get; set; }
        public Color ShapeBorderColor { get; set; } = Color.White;
        public int ShapeBorderWidth { get; set; } = 1;
        public Image ShadowTopImage { get; set; }
        public Image ShadowTopLeftImage { get; set; }
        public Image ShadowTopRightImage { get; set; }
        public int ShadowTopIntensity { get; set; }
        public Image ShadowBottomImage { get; set; }
        public Image ShadowBottomLeftImage { get; set; }
        public Image ShadowBottomRightImage { get; set; }
        public int ShadowBottomIntensity { get; set; }
        public Image ShadowLeftImage { get; set; }
        public Image ShadowLeftTopImage { get; set; }
        public Image ShadowLeftBottomImage { get; set; }
        public int ShadowLeftIntensity { get; set; }
        public Image ShadowRightImage { get; set; }
        public Image ShadowRightTopImage { get; set; }
        public Image ShadowRightBottomImage { get; set; }
        public int ShadowRightIntensity { get; set; }
        #endregion
        #region Constructor
        public ModPanel() {
            // The gradient spans the whole height, so a resize repaints everything. Double
            // buffering keeps that repaint from flickering.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }
        #endregion
        #region Drawing
        protected override void OnPaintBackground(PaintEventArgs e) {
            // The base fills the BackColor first; BottomDialogBar then paints over it.
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode;
            g.CompositingQuality = CompositingQuality;
            Rectangle r = ClientRectangle;
            // A gradient brush needs a non-empty rectangle, so a collapsed panel keeps only the
            // BackColor.
            if(r.Width <= 0 || r.Height <= 0) return;
            if(Appearance == Appearances.BottomDialogBar) {
                // The brush reaches one pixel past the top and bottom, so the wrap of the gradient
                // at its edges does not show as a line of the opposite colour on the first or last
                // row.
                using(LinearGradientBrush b = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2),
                    TopColor, BottomColor, LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            }
        }
        #endregion
    }
}
