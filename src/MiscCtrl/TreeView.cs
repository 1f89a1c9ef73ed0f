namespace MiscCtrl {
    /// <summary>A tree view with an optional Explorer-like look (VistaStyle).</summary>
    public class TreeView : System.Windows.Forms.TreeView {
        #region Properties
        private bool _VistaStyle = false;
        /// <summary>Explorer-like look: no lines, hot tracking and full-row selection.</summary>
        public bool VistaStyle {
            get { return _VistaStyle; }
            set {
                _VistaStyle = value;
                ShowLines = !value;
                HotTracking = value;
                FullRowSelect = value;
            }
        }
        #endregion
    }
}
