/*
 * Draws an image centred in the control and shows a hand cursor over it. While the control is
 * disabled, the image is drawn greyed against BackColor. Changes to the image or to Enabled
 * trigger a repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>A clickable control drawing its Image centred, greyed while disabled.</summary>
    public class SimpleImage : Control {
        #region Properties
        private Image _Image = null;
        public Image Image {
            get { return _Image; }
            set {
                _Image = value;
                Invalidate();
            }
        }
        #endregion
        #region Constructor
        public SimpleImage() {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }
        #endregion
        #region Drawing
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if(Image == null) return;
            // Centring offsets: a 32x32 image in a 40x40 control is drawn at (4, 4). A larger
            // image gets negative offsets and is clipped evenly on each side.
            int x = (Width - Image.Width) / 2, y = (Height - Image.Height) / 2;
            if(Enabled) e.Graphics.DrawImage(Image, x, y, Image.Width, Image.Height);
            else ControlPaint.DrawImageDisabled(e.Graphics, Image, x, y, BackColor);
        }

        /// <summary>
        /// The control repaints so that the switch between the normal and the greyed image shows.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            Invalidate();
        }
        #endregion
    }
}
