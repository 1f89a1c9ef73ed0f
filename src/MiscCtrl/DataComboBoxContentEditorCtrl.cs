namespace MiscCtrl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using DataBaseLib;

    /// <summary>
    /// Edits the items of the editable list boxes (DataBaseLib.DBComboBox) of dossier IdFile (-1: the
    /// defaults new dossiers get): the lists are those the XmlComboItemDataModel names; each change is
    /// written at once.
    /// </summary>
    public class DataComboBoxContentEditorCtrl : UserControl
    {
        #region Controls
        private ComboBox Combo_List = new ComboBox();
        private ListBox List_Items = new ListBox();
        private TextBox Ed_Item = new TextBox();
        private Button Btn_Add = new Button();
        private Button Btn_Delete = new Button();
        /// <summary>The list names, in the order of Combo_List's titles.</summary>
        private System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();
        #endregion

        #region Properties
        /// <summary>The text of the data model's ComboBox.xml: &lt;ComboBoxes&gt;&lt;ComboBox Name="..." Title="..."/&gt;...</summary>
        public string XmlComboItemDataModel { get; set; }
        public int IdFile { get; set; }
        #endregion

        #region Constructor
        public DataComboBoxContentEditorCtrl()
        {
            Combo_List.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo_List.SetBounds(60, 5, 300, 21);
            // Switching lists reloads the items with none selected.
            Combo_List.SelectedIndexChanged += (s, e) => ShowItems(null);
            List_Items.SetBounds(0, 35, 360, 240);
            List_Items.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom;
            // Delete is enabled only while an item is selected.
            List_Items.SelectedIndexChanged += (s, e) => Btn_Delete.Enabled = List_Items.SelectedIndex >= 0;
            Ed_Item.SetBounds(370, 35, 200, 20);
            Btn_Add.Text = "Ajouter";
            Btn_Add.SetBounds(580, 33, 85, 24);
            Btn_Add.Click += Btn_Add_Click;
            Btn_Delete.Text = "Supprimer";
            Btn_Delete.SetBounds(580, 63, 85, 24);
            Btn_Delete.Enabled = false;
            Btn_Delete.Click += Btn_Delete_Click;
            Controls.AddRange(new Control[] { new Label { Text = "Liste :", Location = new Point(0, 8), AutoSize = true },
                Combo_List, List_Items, Ed_Item, Btn_Add, Btn_Delete });
            Size = new Size(670, 280);
        }
        #endregion

        #region Public functions
        /// <summary>Loads the lists named by XmlComboItemDataModel and shows the items of the first.</summary>
        public void Set()
        {
            XmlDocument Doc = new XmlDocument();
            // Throws when the text is not well-formed xml, so XmlComboItemDataModel must be set
            // before Set is called.
            Doc.LoadXml(XmlComboItemDataModel);
            Combo_List.Items.Clear();
            Names.Clear();
            // Names and the titles of Combo_List are added in pairs, so an index into one is valid
            // in the other. "//ComboBox" matches at any depth, in document order.
            foreach (XmlElement List in Doc.SelectNodes("//ComboBox"))
            {
                Names.Add(List.GetAttribute("Name"));
                Combo_List.Items.Add(List.GetAttribute("Title"));
            }
            // After Clear the index is -1, so selecting 0 always raises SelectedIndexChanged,
            // which shows the first list's items.
            if (Combo_List.Items.Count > 0) Combo_List.SelectedIndex = 0;
        }
        #endregion

        #region Internal functions
        /// <summary>
        /// Null while no list is selected.
        /// </summary>
        private string ListName
        {
            get { return Combo_List.SelectedIndex < 0 ? null : Names[Combo_List.SelectedIndex]; }
        }

        private void ShowItems(string ASelect)
        {
            List_Items.Items.Clear();
            if (ListName != null) foreach (string Item in DBComboBox.Items(IdFile, ListName)) List_Items.Items.Add(Item);
            // ASelect is selected only if it is among the reloaded items; null leaves nothing
            // selected.
            List_Items.SelectedItem = ASelect;
            // Set here as well, in case reloading did not change the selection and no event fired.
            Btn_Delete.Enabled = List_Items.SelectedIndex >= 0;
        }
        #endregion

        #region Events
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Trimmed, so text that differs only in surrounding spaces is not added twice.
            string Text = Ed_Item.Text.Trim();
            if (ListName == null || Text == "") return;
            // An item already in the list is not written again but is still selected below. The
            // Contains check is case-sensitive.
            if (!List_Items.Items.Contains(Text)) DBComboBox.Add(IdFile, ListName, Text);
            Ed_Item.Text = "";
            // Reloads from the database so the list shows what was stored.
            ShowItems(Text);
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (List_Items.SelectedItem == null) return;
            DBComboBox.Delete(IdFile, ListName, (string)List_Items.SelectedItem);
            ShowItems(null);
        }
        #endregion
    }
}
