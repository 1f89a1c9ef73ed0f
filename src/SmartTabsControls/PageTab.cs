/*
 * A panel used as one page of a tab set, holding the text, colours and fonts its tab is drawn
 * with. Only ContainerMargin and TabVisible tell the parent when they change: a new margin makes
 * it lay out again, and a new visibility makes it repaint. The other tab properties don't notify
 * the parent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls {
    /// <summary>One page of a TabsPanels: a panel with the text and colours of its tab.</summary>
    public class PageTab : Panel {
        #region Properties
        private Padding _ContainerMargin = new Padding(0);
        /// <summary>Space left between the page and the content area of its TabsPanels.</summary>
        public Padding ContainerMargin {
            get { return _ContainerMargin; }
            set {
                _ContainerMargin = value;
                // Parent is null until the page is added to a container, so the call is skipped
                // then.
                if(Parent != null) Parent.PerformLayout();
            }
        }
        private bool _TabVisible = true;
        public bool TabVisible {
            get { return _TabVisible; }
            set {
                _TabVisible = value;
                if(Parent != null) Parent.Invalidate();
            }
        }
        public Color TabColor { get; set; } = Color.White;
        public string TabText { get; set; } = "";
        public Color TabTextColor { get; set; } = Color.Black;
        public Font TabTextFont { get; set; }
        public string TabText2 { get; set; } = "";
        public Color TabText2Color { get; set; } = Color.Black;
        public Font TabText2Font { get; set; }
        #endregion
        #region Constructors
        public PageTab() {
            DoubleBuffered = true;
        }
        /// <summary>
        /// Chains to the parameterless constructor so double buffering is still set, then joins the
        /// given container.
        /// </summary>
        public PageTab(IContainer container) : this() {
            container.Add(this);
        }
        #endregion
    }
}
