// Plain stand-in for a scanner device (TWAIN/WIA hardware), not a real driver: "acquires" an A4 page
// drawn by code at the requested resolution, in colour or in grey levels.
using System;
using System.Drawing;

namespace ScannerStub
{
    public class VirtualScanner
    {
        #region Constants

        private const string DeviceName = "Scanner virtuel";
        private const double A4WidthInch = 210 / 25.4;
        private const double A4HeightInch = 297 / 25.4;

        #endregion

        #region Methods

        /// <summary>The devices present: only the virtual scanner.</summary>
        public static string[] Devices()
        {
            return new string[] { DeviceName };
        }

        /// <summary>Scans an A4 page at dpi dots per inch, in colour or in grey levels.</summary>
        public Bitmap Acquire(int dpi, bool color)
        {
            int W = (int)Math.Round(A4WidthInch * dpi);
            int H = (int)Math.Round(A4HeightInch * dpi);
            Bitmap B = new Bitmap(W, H, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            B.SetResolution(dpi, dpi);

            // Sizes in pixels: 1 pt = dpi / 72 pixels, 1 mm = dpi / 25.4 pixels.
            float Pt = dpi / 72f;
            float Mm = dpi / 25.4f;
            using (Graphics G = Graphics.FromImage(B))
            using (Pen Frame = new Pen(Color.Black, Math.Max(1f, 0.5f * Mm)))
            using (Font Title = new Font(FontFamily.GenericSansSerif, 24 * Pt, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font Body = new Font(FontFamily.GenericSansSerif, 12 * Pt, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Brush TitleBrush = new SolidBrush(color ? Color.Blue : Color.Black))
            {
                G.Clear(Color.White);
                G.DrawRectangle(Frame, 10 * Mm, 10 * Mm, W - 20 * Mm, H - 20 * Mm);
                G.DrawString(DeviceName, Title, TitleBrush, 20 * Mm, 20 * Mm);

                string[] Lines =
                {
                    "Date : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                    "Résolution : " + dpi + " ppp",
                    "Mode : " + (color ? "couleur" : "niveaux de gris"),
                    "Format : A4 (" + W + " x " + H + " pixels)"
                };
                for (int i = 0; i < Lines.Length; i++)
                    G.DrawString(Lines[i], Body, Brushes.Black, 20 * Mm, 40 * Mm + i * 10 * Mm);

                // A strip of swatches: colours, or grey levels.
                Color[] Swatches = color
                    ? new Color[] { Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Cyan, Color.Blue, Color.Magenta, Color.Black }
                    : new Color[] { Color.FromArgb(0, 0, 0), Color.FromArgb(36, 36, 36), Color.FromArgb(73, 73, 73), Color.FromArgb(109, 109, 109),
                                    Color.FromArgb(146, 146, 146), Color.FromArgb(182, 182, 182), Color.FromArgb(219, 219, 219), Color.FromArgb(245, 245, 245) };
                for (int i = 0; i < Swatches.Length; i++)
                    using (Brush S = new SolidBrush(Swatches[i]))
                        G.FillRectangle(S, 20 * Mm + i * 20 * Mm, 90 * Mm, 20 * Mm, 15 * Mm);
            }
            return B;
        }

        #endregion
    }
}
