using System.Drawing;

namespace Ctrls.Properties {
    /// <summary>A gradient fill from Color1 to Color2; Margin widens the gradient's rectangle (x, y, width, height deltas).</summary>
    public class GradientBackground {
        public enum Mode { Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }

        public bool Enabled { get; set; }
        public Color Color1 { get; set; } = Color.Blue;
        public Color Color2 { get; set; } = Color.White;
        public Mode GradientMode { get; set; } = Mode.Horizontal;
        public Rectangle Margin { get; set; } = new Rectangle(-1, -1, 2, 2);

        /// <summary>Fills r with the gradient when Enabled.</summary>
        public void Draw(Graphics g, Rectangle r) {
            if(!Enabled) return;
            Rectangle b = new Rectangle(r.X + Margin.X, r.Y + Margin.Y, r.Width + Margin.Width, r.Height + Margin.Height);
            if(b.Width <= 0 || b.Height <= 0) return;
            using(System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(b, Color1, Color2,
                (System.Drawing.Drawing2D.LinearGradientMode)GradientMode))
                g.FillRectangle(brush, r);
        }
    }
}
