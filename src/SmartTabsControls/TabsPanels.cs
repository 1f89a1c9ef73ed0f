/*
 * A Panel that holds PageTab pages in PagesTabs and shows only the page at PageIndex. Adding a
 * page through the collection, setting PageIndex and calling SelectName all lead to UpdatePages.
 * UpdatePages sets each page's Visible flag, then forces a layout and a repaint. OnLayout gives
 * every page, hidden or not, the client rectangle less its own ContainerMargin. The other
 * properties and the nested settings classes hold values with defaults that the shown code does
 * not read.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls {
    /// <summary>
    /// A container of PageTab pages showing one page at a time (PageIndex), each filling the client area
    /// less its ContainerMargin. The tab header, text and border settings are kept, not drawn.
    /// </summary>
    public class TabsPanels : Panel {
        #region Types
        /// <summary>WebFlatAppearance keeps the settings of the web-flat look.</summary>
        public enum Appearances { Origin }
        /// <summary>
        /// Enumerations of the choices the settings below can hold.
        /// </summary>
        public enum TTabsAlignment { Top, Bottom }
        public enum TTabsAppearance { Rounded }

        /// <summary>
        /// A page list that tells its owning TabsPanels about each insertion, so visibility stays
        /// in step with PageIndex.
        /// </summary>
        public class PageTabCollection : Collection<PageTab> {
            private readonly TabsPanels Owner;
            internal PageTabCollection(TabsPanels owner) { Owner = owner; }
            /// <summary>
            /// Collection&lt;T&gt;.Add and Insert both end up here, so every page added goes
            /// through UpdatePages.
            /// </summary>
            protected override void InsertItem(int index, PageTab item) {
                // The base insert comes first so the new page is already in the list when
                // visibility is computed. For example, with PageIndex 0 the first page added is
                // shown and a second one is hidden.
                base.InsertItem(index, item);
                Owner.UpdatePages();
            }
        }

        /// <summary>
        /// The settings of the web-flat look, each with its default; the four fonts start as null.
        /// </summary>
        public class WebFlatAppearances {
            public bool AutoSelectedTabBackColor { get; set; } = true;
            public bool AutoTabsWidth { get; set; } = true;
            public int GripCount { get; set; } = 5;
            public Point GripLocation { get; set; } = new Point(2, 4);
            public int GripSpace { get; set; } = 4;
            public bool GripVisible { get; set; } = true;
            public int OverTabColorLineWidth { get; set; } = 1;
            public Color OverTabLineColor { get; set; } = Color.LightSteelBlue;
            public Color OverTabTextColor { get; set; } = Color.SteelBlue;
            public Font OverTabTextFont { get; set; }
            public Color OverTabText2Color { get; set; } = Color.SteelBlue;
            public Font OverTabText2Font { get; set; }
            public int SelectedTabColorLineWidth { get; set; } = 2;
            public Color SelectedTabLineColor { get; set; } = Color.Gold;
            public Color SelectedTabTextColor { get; set; } = Color.Black;
            public Font SelectedTabTextFont { get; set; }
            public Color SelectedTabText2Color { get; set; } = Color.Black;
            public Font SelectedTabText2Font { get; set; }
            public Color TabsColor { get; set; } = Color.WhiteSmoke;
            public Size TabsSize { get; set; } = new Size(120, 30);
            public ContentAlignment TabTextAlignment { get; set; } = ContentAlignment.MiddleLeft;
            public Rectangle TabTextBound { get; set; } = new Rectangle(4, 0, 100, 30);
            public ContentAlignment TabText2Alignment { get; set; } = ContentAlignment.MiddleLeft;
            public Rectangle TabText2Bound { get; set; } = new Rectangle(4, 0, 100, 30);
        }

        /// <summary>Shadow images and intensities of each side (kept, not drawn).</summary>
        public class Shadows {
            public Image TopImage { get; set; }
            public Image TopLeftImage { get; set; }
            public Image TopRightImage { get; set; }
            public int TopIntensity { get; set; }
            public bool TopVisible { get; set; }
            public Image BottomImage { get; set; }
            public Image BottomLeftImage { get; set; }
            public Image BottomRightImage { get; set; }
            public int BottomIntensity { get; set; }
            public bool BottomVisible { get; set; }
            public Image LeftImage { get; set; }
            public Image LeftTopImage { get; set; }
            public Image LeftBottomImage { get; set; }
            public int LeftIntensity { get; set; }
            public bool LeftVisible { get; set; }
            public Image RightImage { get; set; }
            public Image RightTopImage { get; set; }
            public Image RightBottomImage { get; set; }
            public int RightIntensity { get; set; }
            public bool RightVisible { get; set; }
        }
        #endregion
        #region Properties
        /// <summary>
        /// These are assigned once, in the constructor or their initializers. Callers change their
        /// members but cannot replace the objects.
        /// </summary>
        public PageTabCollection PagesTabs { get; private set; }
        public WebFlatAppearances WebFlatAppearance { get; private set; } = new WebFlatAppearances();
        public Shadows Shadow { get; private set; } = new Shadows();
        public MiscCtrl.Borders Border { get; private set; } = new MiscCtrl.Borders();

        /// <summary>
        /// Starts at 0, so the first page added is the one shown.
        /// </summary>
        private int _PageIndex = 0;
        /// <summary>Index in PagesTabs of the page shown; the others are hidden.</summary>
        public int PageIndex {
            get { return _PageIndex; }
            // The value is not compared with PagesTabs.Count. An index with no page, such as -1 or
            // Count, hides every page, because no i equals it.
            set {
                _PageIndex = value;
                UpdatePages();
            }
        }
        public bool ShowTabs { get; set; } = true;
        public TTabsAlignment TabsAlignment { get; set; } = TTabsAlignment.Top;
        /// <summary>Thickness of the tabs header.</summary>
        public int TabsWidth { get; set; } = 24;
        public Padding TabsMargin { get; set; } = new Padding(0);
        public Appearances Appearance { get; set; } = Appearances.Origin;
        public TTabsAppearance TabsAppearance { get; set; } = TTabsAppearance.Rounded;
        public bool AutoTabsColor { get; set; }
        public Color FirstTabColor { get; set; } = Color.FromArgb(180, 180, 255);
        public int TabColorInc { get; set; } = 5;
        public bool ForceFirstTab { get; set; }
        public int EmptySpaceWidth { get; set; }
        public int TabsShadowWidth { get; set; }
        public Color GlowColor { get; set; } = Color.White;
        public bool BlinkText { get; set; }
        public int BlinkInterval { get; set; } = 700;
        public Color ShadowBackColor { get; set; } = Color.Transparent;
        /// <summary>
        /// Black at alpha 50 out of 255, a translucent shade.
        /// </summary>
        public Color ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int ShadowDepth { get; set; }
        public bool TextVisible { get; set; }
        public Rectangle TextBound { get; set; } = new Rectangle(0, 0, 100, 100);
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Color TextColor { get; set; } = Color.Gray;
        public Font TextFont { get; set; }
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.SystemDefault;
        public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int TextShadowDepth { get; set; }
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        #endregion
        #region Constructor
        public TabsPanels() {
            // The collection gets this panel as its owner so its InsertItem can call back into
            // UpdatePages.
            PagesTabs = new PageTabCollection(this);
            // Double buffering cuts flicker, and ResizeRedraw repaints the whole control on every
            // resize.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }
        #endregion
        #region Public functions
        /// <summary>Shows the page whose Name is aName; nothing changes when no page has that name.</summary>
        public void SelectName(string aName) {
            // Names are compared with ==, which is ordinal and case-sensitive; when two pages
            // share a name, the one with the lower index wins.
            for(int i = 0; i < PagesTabs.Count; i++) {
                if(PagesTabs[i].Name == aName) {
                    PageIndex = i;
                    return;
                }
            }
        }
        #endregion
        #region Layout
        /// <summary>
        /// Hides all pages but the one at _PageIndex, then re-runs OnLayout and asks for a repaint.
        /// </summary>
        private void UpdatePages() {
            for(int i = 0; i < PagesTabs.Count; i++) PagesTabs[i].Visible = i == _PageIndex;
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// Every page gets its bounds, not only the visible one, so switching pages needs no new
        /// layout pass to size it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent) {
            base.OnLayout(levent);
            Rectangle c = ClientRectangle;
            foreach(PageTab p in PagesTabs) {
                Padding m = p.ContainerMargin;
                // The margin is subtracted from both sides. For example, a 400x300 client area
                // with a margin of 10 left and right and 5 top and bottom gives Horizontal 20 and
                // Vertical 10, so the bounds are (10, 5, 380, 290).
                p.Bounds = new Rectangle(c.X + m.Left, c.Y + m.Top, c.Width - m.Horizontal, c.Height - m.Vertical);
            }
        }
        #endregion
    }
}
