using System.Drawing;

namespace MiscCtrl {
    /// <summary>The settings of the four sides of a control's border (kept, not drawn).</summary>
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
    }
}
