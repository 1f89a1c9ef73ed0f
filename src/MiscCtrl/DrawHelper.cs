using System.Drawing;
using System.Drawing.Text;

namespace MiscCtrl {
    /// <summary>Text drawing for the Text* appearance properties of PanInfoCtrl.</summary>
    internal static class DrawHelper {
        /// <summary>
        /// Draws text aligned in r. When shadowDepth &gt; 0, a shadow offset shadowDepth pixels
        /// right and down is drawn first, so the text lies over it.
        /// </summary>
        public static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, ContentAlignment align,
            StringTrimming trimming, TextRenderingHint rendering, Color shadowColor, int shadowDepth) {
            // Empty text, no font or an empty rectangle draws nothing.
            if(string.IsNullOrEmpty(text) || font == null || r.Width <= 0 || r.Height <= 0) return;
            using(StringFormat sf = new StringFormat()) {
                int a = (int)align;
                // ContentAlignment values run Top (1,2,4), Middle (16,32,64), Bottom (256,512,1024).
                sf.LineAlignment = a < 16 ? StringAlignment.Near : a < 256 ? StringAlignment.Center : StringAlignment.Far;
                // Column: 1 is left, 2 centre, 4 right. For example, MiddleRight is 64, and 64 >>
                // 4 = 4 gives Far.
                int col = a < 16 ? a : a < 256 ? a >> 4 : a >> 8;
                sf.Alignment = col == 1 ? StringAlignment.Near : col == 2 ? StringAlignment.Center : StringAlignment.Far;
                sf.Trimming = trimming;
                // The hint is set on the caller's Graphics and stays there after return.
                g.TextRenderingHint = rendering;
                if(shadowDepth > 0) {
                    Rectangle s = r;
                    s.Offset(shadowDepth, shadowDepth);
                    using(SolidBrush b = new SolidBrush(shadowColor)) g.DrawString(text, font, b, s, sf);
                }
                using(SolidBrush b = new SolidBrush(color)) g.DrawString(text, font, b, r, sf);
            }
        }
    }
}
