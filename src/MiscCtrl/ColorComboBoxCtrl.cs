using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>
    /// A titled list of named colours (swatch and name) with a small button opening the colour dialog; a colour
    /// that is not in the list (set by code or picked in the dialog) is added to it and selected.
    /// </summary>
    public class ColorComboBoxCtrl : UserControl {
        #region Controls
        private Label Lbl_Title = new Label();
        private ComboBox Combo_Color = new ComboBox();
        private Button Btn_Color = new Button();
        #endregion
        #region Properties
        /// <summary>The selected colour.</summary>
        public Color Color {
            get { return Combo_Color.SelectedItem is Color ? (Color)Combo_Color.SelectedItem : Color.Empty; }
            set {
                int i = IndexOf(value);
                if(i < 0) i = Combo_Color.Items.Add(value);
                Combo_Color.SelectedIndex = i;
            }
        }
        private bool _CanSelectTransparentColor = false;
        /// <summary>Adds "Transparent" at the top of the list.</summary>
        public bool CanSelectTransparentColor {
            get { return _CanSelectTransparentColor; }
            set {
                _CanSelectTransparentColor = value;
                FillItems(Color);
            }
        }
        public string Title {
            get { return Lbl_Title.Text; }
            set { Lbl_Title.Text = value; }
        }
        private bool _ShowTitle = true;
        public bool ShowTitle {
            get { return _ShowTitle; }
            set { _ShowTitle = value; PerformLayout(); }
        }
        public Image BtnImage {
            get { return Btn_Color.Image; }
            set { Btn_Color.Image = value; }
        }
        public string BtnText {
            get { return Btn_Color.Text; }
            set { Btn_Color.Text = value; }
        }
        private int _BtnWidth = 25;
        public int BtnWidth {
            get { return _BtnWidth; }
            set { _BtnWidth = value; PerformLayout(); }
        }
        private int _ComboBoxRightSpace = 10;
        /// <summary>Space between the list and the button.</summary>
        public int ComboBoxRightSpace {
            get { return _ComboBoxRightSpace; }
            set { _ComboBoxRightSpace = value; PerformLayout(); }
        }
        #endregion
        #region Constructor
        public ColorComboBoxCtrl() {
            Lbl_Title.Text = "Couleur";
            Lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
            Combo_Color.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo_Color.DrawMode = DrawMode.OwnerDrawFixed;
            Combo_Color.DrawItem += Combo_Color_DrawItem;
            Btn_Color.Click += Btn_Color_Click;
            Controls.AddRange(new Control[] { Lbl_Title, Combo_Color, Btn_Color });
            Size = new Size(201, 36);
            FillItems(Color.Black);
        }
        #endregion
        #region Internal functions
        private void FillItems(Color keep) {
            Combo_Color.Items.Clear();
            if(CanSelectTransparentColor) Combo_Color.Items.Add(Color.Transparent);
            foreach(KnownColor k in Enum.GetValues(typeof(KnownColor))) {
                Color c = Color.FromKnownColor(k);
                if(!c.IsSystemColor && c.A == 255) Combo_Color.Items.Add(c);
            }
            if(!keep.IsEmpty) Color = keep;
        }

        private int IndexOf(Color c) {
            for(int i = 0; i < Combo_Color.Items.Count; i++)
                if(((Color)Combo_Color.Items[i]).ToArgb() == c.ToArgb()) return i;
            return -1;
        }

        private static string ColorName(Color c) {
            if(c.A == 0) return "Transparent";
            if(c.IsNamedColor) return c.Name;
            return "Personnalisée (" + c.R + ", " + c.G + ", " + c.B + ")";
        }
        #endregion
        #region Events
        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            int top = Math.Max(0, Height - Combo_Color.Height);
            Lbl_Title.Visible = ShowTitle;
            Lbl_Title.SetBounds(0, 0, Width, top);
            Combo_Color.SetBounds(0, top, Math.Max(0, Width - BtnWidth - ComboBoxRightSpace), 0, BoundsSpecified.Location | BoundsSpecified.Width);
            Btn_Color.SetBounds(Width - BtnWidth, top, BtnWidth, Combo_Color.Height);
        }

        private void Combo_Color_DrawItem(object sender, DrawItemEventArgs e) {
            e.DrawBackground();
            if(e.Index >= 0) {
                Color c = (Color)Combo_Color.Items[e.Index];
                Rectangle sw = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 22, e.Bounds.Height - 5);
                using(SolidBrush b = new SolidBrush(c)) e.Graphics.FillRectangle(b, sw);
                e.Graphics.DrawRectangle(Pens.Gray, sw);
                Rectangle tr = new Rectangle(sw.Right + 4, e.Bounds.Y, e.Bounds.Right - sw.Right - 4, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, ColorName(c), e.Font, tr, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
        }

        private void Btn_Color_Click(object sender, EventArgs e) {
            using(ColorDialog dlg = new ColorDialog()) {
                dlg.Color = Color;
                dlg.FullOpen = true;
                if(dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
            }
        }
        #endregion
    }
}
