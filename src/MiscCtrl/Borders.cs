using System.Drawing;

namespace MiscCtrl {
    /// <summary>The four sides of a control's border, each drawn when visible.</summary>
    public class Borders {
        #region Properties
        public Color TopColor { get; set; } = Color.Gray;
        public bool TopVisible { get; set; }
        public int TopWidth { get; set; } = 1;
        public Color BottomColor { get; set; } = Color.Gray;
        public bool BottomVisible { get; set; }
        public int BottomWidth { get; set; } = 1;
        public Color LeftColor { get; set; } = Color.Gray;
        public bool LeftVisible { get; set; }
        public int LeftWidth { get; set; } = 1;
        public Color RightColor { get; set; } = Color.Gray;
        public bool RightVisible { get; set; }
        public int RightWidth { get; set; } = 1;
        #endregion
        #region Drawing
        public void Draw(Graphics g, Rectangle r) {
            Side(g, TopVisible, TopColor, new Rectangle(r.Left, r.Top, r.Width, TopWidth));
            Side(g, BottomVisible, BottomColor, new Rectangle(r.Left, r.Bottom - BottomWidth, r.Width, BottomWidth));
            Side(g, LeftVisible, LeftColor, new Rectangle(r.Left, r.Top, LeftWidth, r.Height));
            Side(g, RightVisible, RightColor, new Rectangle(r.Right - RightWidth, r.Top, RightWidth, r.Height));
        }
        private static void Side(Graphics g, bool visible, Color color, Rectangle r) {
            if(!visible || r.Width <= 0 || r.Height <= 0) return;
            using(SolidBrush b = new SolidBrush(color)) g.FillRectangle(b, r);
        }
        #endregion
    }
}
