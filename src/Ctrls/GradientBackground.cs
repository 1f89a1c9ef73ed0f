using System.Drawing;

namespace Ctrls.Properties {
    /// <summary>The settings of a gradient fill from Color1 to Color2 (kept, not drawn).</summary>
    public class GradientBackground {
        public enum Mode { Horizontal }

        public bool Enabled { get; set; }
        public Color Color1 { get; set; } = Color.Blue;
        public Color Color2 { get; set; } = Color.White;
        public Mode GradientMode { get; set; } = Mode.Horizontal;
        public Rectangle Margin { get; set; } = new Rectangle(-1, -1, 2, 2);
    }
}
