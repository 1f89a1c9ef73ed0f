/*
 * Draws an information panel: a gradient background, an optional image, and text laid out inside
 * margins taken from the control's current size. Only the Image setter and text changes ask for a
 * repaint. A resize also repaints, through the ResizeRedraw style. The other properties are plain
 * auto-properties, so changing them shows only at the next paint. OnPaint fills the gradient,
 * draws the image at ImageRect, then passes the text, its rectangle and its style settings to
 * DrawHelper.DrawText.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>
    /// An information panel: a gradient background, Image drawn in ImageRect and Text drawn inside the margins of
    /// TextMarginRect (left, top, right, bottom). PanelColor, BorderColor and shadow images are kept, not drawn.
    /// </summary>
    public class PanInfoCtrl : Control {
        #region Properties
        private Image _Image = null;
        /// <summary>
        /// The setter invalidates so that a new or cleared image shows at once.
        /// </summary>
        public Image Image {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }
        public Rectangle ImageRect { get; set; } = new Rectangle(5, 5, 48, 48);
        public Color PanelColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color GradientBackGoundColor1 { get; set; } = Color.FloralWhite;
        public Color GradientBackGoundColor2 { get; set; } = Color.WhiteSmoke;
        public LinearGradientMode GradientBackGoundMode { get; set; } = LinearGradientMode.Vertical;
        /// <summary>Text margins: X = left, Y = top, Width = right, Height = bottom.</summary>
        public Rectangle TextMarginRect { get; set; } = new Rectangle(70, 10, 5, 5);
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.TopLeft;
        public Color TextColor { get; set; } = Color.Black;
        public Font TextFont { get; set; }
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        public int TextShadowDepth { get; set; }
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public Bitmap ShadowDown { get; set; }
        public Bitmap ShadowDownLeft { get; set; }
        public Bitmap ShadowDownRight { get; set; }
        public Bitmap ShadowRight { get; set; }
        public Bitmap ShadowTopRight { get; set; }
        public int ShadowMargin { get; set; }
        public int ShadowSize { get; set; }
        #endregion
        #region Constructor
        public PanInfoCtrl() {
            // ResizeRedraw is needed because the text rectangle is derived from Width and Height.
            // Double buffering with all painting in WM_PAINT keeps the gradient from flickering.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            // The panel only displays information, so it cannot take focus and is left out of the
            // tab order.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
        #endregion
        #region Drawing
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The rectangle is one pixel smaller than the client area. A control 1 pixel wide or
            // high gives a zero size, and painting stops there because the gradient brush cannot
            // be built on an empty rectangle.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if(r.Width <= 0 || r.Height <= 0) return;
            using(LinearGradientBrush b = new LinearGradientBrush(r, GradientBackGoundColor1, GradientBackGoundColor2, GradientBackGoundMode))
                g.FillRectangle(b, r);
            if(Image != null) g.DrawImage(Image, ImageRect);
            // The margins are subtracted from the size: the default (70, 10, 5, 5) on a 300x80
            // panel gives a text rectangle at (70, 10) of 225x65.
            Rectangle m = TextMarginRect;
            // When TextFont is null the control's own Font is used.
            DrawHelper.DrawText(g, Text, TextFont ?? Font, TextColor,
                new Rectangle(m.X, m.Y, Width - m.X - m.Width, Height - m.Y - m.Height),
                TextAlignment, TextTrimming, TextRendering, TextShadowColor, TextShadowDepth);
        }
        #endregion
    }
}
