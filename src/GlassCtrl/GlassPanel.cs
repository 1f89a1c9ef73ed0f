namespace GlassCtrl {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Container panel drawn with the glass look (background and borders always drawn).</summary>
    public class GlassPanel : GlassControl {
        #region Types
        public enum Appearances { Origin }
        #endregion

        #region Properties
        private Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance { get { return _Appearance; } set { Set(ref _Appearance, value); } }
        #endregion

        #region Methods
        protected override void OnPaintBackground(PaintEventArgs e) {
            base.OnPaintBackground(e);
            DrawGlass(e.Graphics, true, true, false, Color.Empty, 0);
        }
        #endregion
    }
}
