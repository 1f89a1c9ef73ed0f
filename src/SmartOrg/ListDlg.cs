namespace SmartOrg
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The list dialog of the Parameters menu: one or more lists of records, each with Ajouter, Modifier
    /// and Supprimer working through the caller's callbacks, and Fermer; plus the small entry form a row
    /// is edited in.
    /// </summary>
    public class ListDlg : Form
    {
        #region Shared
        public static readonly System.Globalization.CultureInfo French = System.Globalization.CultureInfo.GetCultureInfo("fr-FR");

        /// <summary>The record's Id, -1 for a new one (ARow null).</summary>
        public static int Id(DataRow ARow)
        {
            return ARow == null ? -1 : Convert.ToInt32(ARow["Id"]);
        }

        /// <summary>False, after telling the user, when AValue is empty.</summary>
        public static bool Required(string AValue, string AField)
        {
            if (!string.IsNullOrWhiteSpace(AValue)) return true;
            MessageBox.Show("Le champ « " + AField + " » ne peut pas être vide.", "Saisie incomplète", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        #endregion

        #region Constructor
        public ListDlg(string ATitle, int AWidth, int AHeight)
        {
            Text = ATitle;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(AWidth, AHeight);
            Panel Bottom = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = AWidth };
            Button Close = new Button { Text = "Fermer", DialogResult = DialogResult.Cancel, Location = new Point(AWidth - 87, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Bottom.Controls.Add(Close);
            Controls.Add(Bottom);
            CancelButton = Close;
        }
        #endregion

        #region Lists
        /// <summary>
        /// Adds a list under the previous ones (AHeight 0: it takes the remaining space). AShow gives a row's
        /// cells (a Color is shown as the cell's colour); AEdit edits a row (null: a new one) and returns
        /// true when it was saved; ADelete deletes a row once the user confirmed. Without AEdit or ADelete
        /// their buttons are hidden, and Ajouter without ACanAdd.
        /// </summary>
        public ListView AddList(string ATitle, int AHeight, string[] AColumns, int[] AWidths, Func<DataTable> ALoad, Func<DataRow, object[]> AShow,
            Func<DataRow, bool> AEdit, Action<DataRow> ADelete, bool ACanAdd)
        {
            GroupBox Box = new GroupBox { Text = ATitle, Dock = AHeight == 0 ? DockStyle.Fill : DockStyle.Top, Height = AHeight, Padding = new Padding(8) };
            ListView List = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
            for (int i = 0; i < AColumns.Length; i++) List.Columns.Add(AColumns[i], AWidths[i]);
            FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 96, FlowDirection = FlowDirection.TopDown, Padding = new Padding(6, 0, 0, 0) };
            Action Reload = () =>
            {
                List.Items.Clear();
                foreach (DataRow Row in ALoad().Rows)
                {
                    ListViewItem Item = new ListViewItem { Tag = Row, UseItemStyleForSubItems = false };
                    object[] Cells = AShow(Row);
                    for (int i = 0; i < Cells.Length; i++)
                    {
                        ListViewItem.ListViewSubItem Sub = i == 0 ? Item.SubItems[0] : Item.SubItems.Add("");
                        if (Cells[i] is Color) Sub.BackColor = (Color)Cells[i];
                        else Sub.Text = Convert.ToString(Cells[i]);
                    }
                    List.Items.Add(Item);
                }
            };
            Func<DataRow> Selected = () => List.SelectedItems.Count == 0 ? null : (DataRow)List.SelectedItems[0].Tag;
            Action<string, Action> AddButton = (AText, AClick) =>
            {
                Button Btn = new Button { Text = AText, Width = 86 };
                Btn.Click += (s, e) => AClick();
                Buttons.Controls.Add(Btn);
            };
            if (AEdit != null && ACanAdd) AddButton("Ajouter", () => { if (AEdit(null)) Reload(); });
            if (AEdit != null)
            {
                Action Edit = () => { if (Selected() != null && AEdit(Selected())) Reload(); };
                AddButton("Modifier", Edit);
                List.DoubleClick += (s, e) => Edit();
            }
            if (ADelete != null)
                AddButton("Supprimer", () =>
                {
                    if (Selected() == null || !CommonLib.Dialog.ConfirmMsg(Text, "Supprimer « " + List.SelectedItems[0].Text + " » ?")) return;
                    ADelete(Selected());
                    Reload();
                });
            Box.Controls.Add(List);
            Box.Controls.Add(Buttons);
            Controls.Add(Box);
            Box.BringToFront();
            Reload();
            return List;
        }

        /// <summary>Shows a dialog of one list (see AddList).</summary>
        public static void Open(string ATitle, string[] AColumns, int[] AWidths, Func<DataTable> ALoad, Func<DataRow, object[]> AShow, Func<DataRow, bool> AEdit, Action<DataRow> ADelete)
        {
            using (ListDlg Dlg = new ListDlg(ATitle, 560, 400))
            {
                Dlg.AddList(null, 0, AColumns, AWidths, ALoad, AShow, AEdit, ADelete, AEdit != null);
                Dlg.ShowDialog();
            }
        }
        #endregion

        #region Entry form
        /// <summary>A colour field of an entry form.</summary>
        public static MiscCtrl.ColorComboBoxCtrl ColorField(Color AColor)
        {
            return new MiscCtrl.ColorComboBoxCtrl { ShowTitle = false, Height = 24, BtnText = "...", Color = AColor };
        }

        /// <summary>A date field of an entry form; AFormat e.g. "dd/MM" for a day of the year.</summary>
        public static DateTimePicker DateField(DateTime ADate, string AFormat)
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = AFormat, Value = ADate };
        }

        /// <summary>
        /// A small entry form, one labelled field a line (AFields: label, control, label, control...); OK calls
        /// ASave and closes the form when it returns true. True when saved.
        /// </summary>
        public static bool Entry(string ATitle, Func<bool> ASave, params object[] AFields)
        {
            using (Form F = new Form { Text = ATitle, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                int Y = 12;
                for (int i = 0; i < AFields.Length; i += 2)
                {
                    Control C = (Control)AFields[i + 1];
                    F.Controls.Add(new Label { Text = (string)AFields[i], Location = new Point(12, Y + 3), AutoSize = true });
                    C.Location = new Point(110, Y);
                    C.Width = 260;
                    F.Controls.Add(C);
                    Y += C.Height + 8;
                }
                Button Ok = new Button { Text = "OK", Location = new Point(214, Y + 6) };
                Button Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(295, Y + 6) };
                Ok.Click += (s, e) => { if (ASave()) F.DialogResult = DialogResult.OK; };
                F.Controls.AddRange(new Control[] { Ok, Cancel });
                F.AcceptButton = Ok;
                F.CancelButton = Cancel;
                F.ClientSize = new Size(382, Y + 42);
                return F.ShowDialog() == DialogResult.OK;
            }
        }
        #endregion
    }
}
