using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>A blank spacer between docked controls.</summary>
    public class EmptyCtrl : Control {
        /// <summary>
        /// Never takes focus, so tabbing passes over it.
        /// </summary>
        public EmptyCtrl() {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
    }
}
