/*
 * A modal properties dialog that fills its controls with stored settings when it loads and writes
 * them back only when Ok is pressed. The constructor picks a tree node, and each tree selection
 * shows the page whose name equals that node's Name. Settings come from several stores: the agenda
 * TimeSlot properties, the run-on-start entry, per-file database values and registry keys under
 * the software key. LoadData and SaveData must stay symmetric, key for key and inversion for
 * inversion, or a setting drifts each time the dialog is confirmed.
 */
namespace WeekDiary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using AppLib;
    using CommonLib;
    using DataBaseLib;
    using GlassCtrl;
    using MiscCtrl;
    using SmartTabsControls;

    public class EnterProperties : Form
    {
		private Label label1;
        private TextBox Ed_CurrencySymbol;
        private GroupBox groupBox2;
        private CheckBox CheckBox_ShowDataBaseLocationInfoMsg;
        private CheckBox CheckBox_ShowDataBaseBackupInfoMsg;
        /// <summary>
        /// Hosts one PageTab per settings page; ShowTabs is false, so the tree is the only way to
        /// switch pages.
        /// </summary>
        private TabsPanels tabsPanels1;
        private PageTab SaleBookDocumentEmail;
        private PageTab Avanced;
        private GroupBox groupBox21;
        private Label label22;
        private PageTab Purchases;
        private PageTab ComboBox;
        private DataComboBoxContentEditorCtrl DataComboBoxContentEditorCtrl;
        private ToolTip ToolTip_Std;
        private CheckBox CheckBox_Interface_DataGridGradientBackGround;
        private GroupBox groupBox16;
        private PageTab smtp;
        private PageTab PurchaseBookDocumentEnter;
        private PageTab PurchaseBookDocumentEmail;
        private CheckBox CheckBox_Interface_SaveMainWindowPos;
        private PageTab Interface;
        private PanInfoCtrl PanInfoCtrl;
        private CheckBox Check_Agenda_NoWorkSaturday;
        private NumericUpDown Ed_Agenda_FirstHour;
        private Label label28;
        private NumericUpDown Ed_Agenda_LastWorkHour;
        private Label label35;
        private NumericUpDown Ed_Agenda_FirstWorkHour;
        private Label label36;
        private CheckBox Check_Agenda_NoWorkSunday;
        private NumericUpDown Ed_Agenda_LastHour;
        private Label label29;
        private CheckBox Check_Agenda_WorkHour;
        private CheckBox Check_RunOnStart;
        private GroupBox groupBox12;
        private ColorComboBoxCtrl Color_Agenda_Day;
        private ColorComboBoxCtrl Color_Agenda_WorkArea;
        private GroupBox groupBox20;
        /// <summary>
        /// Node names (Main, ComboBox, Avanced) must equal PageTab names, because selection is
        /// resolved by name.
        /// </summary>
        private MiscCtrl.TreeView TreeView_Properties;
        private PageTab SaleBookDocumentEnter;
        private PageTab Address;
        private PageTab Main;
        private PageTab Item;
        private PageTab PurchaseItem;
        private PageTab Empty;
        private ModPanel Pan_BottomDlg;
        private GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassBtn Btn_Cancel;
        private GlassBtn Btn_Close;
        /// <summary>
        /// Owns the tooltip and the PageTabs built with it; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// APageIndex indexes root nodes only, and there are two (Main and Avanced), so any value
        /// other than 0 or 1 throws. ExpandAll runs first so the ComboBox child is shown. Setting
        /// SelectedNode raises AfterSelect, which switches the page.
        /// </summary>
        public EnterProperties(int APageIndex)
        {
            InitializeComponent();

            TreeView_Properties.ExpandAll();
            TreeView_Properties.SelectedNode = TreeView_Properties.Nodes[APageIndex];
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            // Controls are filled first so that ControlsState, called last, sees the loaded
            // values.
            LoadData();

            // The editor gets the whole text of ComboBox.xml from the data-model folder;
            // ReadAllText throws if the file is missing, which aborts the rest of loading. Set is
            // called only after the text is assigned.
            DataComboBoxContentEditorCtrl.XmlComboItemDataModel =
                System.IO.File.ReadAllText(AppLib.Path.DataModel() + "ComboBox.xml");
            DataComboBoxContentEditorCtrl.Set();

            ControlsState();
        }

        private void ControlsState()
        {

        }

        private void ControlChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // SaveData runs before DialogResult is set, because setting it closes a modal dialog;
            // if saving throws, the dialog stays open with the edits kept.
            SaveData();
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so any edits made in the dialog are dropped.
            DialogResult = DialogResult.Cancel;
        }

        private void TreeView_Properties_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tabsPanels1.SelectName(TreeView_Properties.SelectedNode.Name);
        }

        private void LoadData()
        {
            // A NumericUpDown throws when given a value outside its designer range: FirstHour 0–8,
            // LastHour 18–24, FirstWorkHour 8–12, LastWorkHour 12–18. A stored FirstHour of 9, for
            // example, fails here and stops the rest of LoadData.
            Ed_Agenda_FirstHour.Value = SmartOrg.Agenda.Properties.Data.TimeSlot.FirstHour.Get();
            Ed_Agenda_LastHour.Value = SmartOrg.Agenda.Properties.Data.TimeSlot.LastHour.Get();
            Color_Agenda_Day.Color = SmartOrg.Agenda.Properties.Data.TimeSlot.DayColor.Get();
            Check_Agenda_WorkHour.Checked = SmartOrg.Agenda.Properties.Data.TimeSlot.WorkHourVisible.Get();
            Ed_Agenda_FirstWorkHour.Value = SmartOrg.Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get();
            Ed_Agenda_LastWorkHour.Value = SmartOrg.Agenda.Properties.Data.TimeSlot.LastWorkHour.Get();
            Color_Agenda_WorkArea.Color = SmartOrg.Agenda.Properties.Data.TimeSlot.WorkAreaColor.Get();
            Check_Agenda_NoWorkSaturday.Checked = SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Get();
            Check_Agenda_NoWorkSunday.Checked = SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSunday.Get();
            // Run-on-start state is asked of RunOnStart by SoftName, not of the TimeSlot store.
            // The database reads that follow fall back to the current culture's currency symbol
            // and to true for gradient rows.
            Check_RunOnStart.Checked = CommonLib.WinForm.RunOnStart.Enabled(SoftwareDesc.SoftName);
            //----------------------------------
            Ed_CurrencySymbol.Text = BDObject.GetStringValue(AppData.Id_File, "Properties", "CurrencySymbol",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            //------------------------------------
            CheckBox_Interface_DataGridGradientBackGround.Checked =
                BDObject.GetBoolValue(AppData.Id_File, "Interface", "DataGridGradientBackGround", true);
            CheckBox_Interface_SaveMainWindowPos.Checked =
                RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", true);
            // The registry holds Hide flags while the boxes show the opposite; with no stored
            // value the default false leaves both messages shown.
            CheckBox_ShowDataBaseLocationInfoMsg.Checked = 
                ! RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", false);
            CheckBox_ShowDataBaseBackupInfoMsg.Checked =
                ! RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", false);
        }

        private void SaveData()
        {
            // Writes the same TimeSlot entries LoadData reads, with hours cast from decimal to
            // int.
            SmartOrg.Agenda.Properties.Data.TimeSlot.FirstHour.Set((int)Ed_Agenda_FirstHour.Value);
            SmartOrg.Agenda.Properties.Data.TimeSlot.LastHour.Set((int)Ed_Agenda_LastHour.Value);
            SmartOrg.Agenda.Properties.Data.TimeSlot.DayColor.Set(Color_Agenda_Day.Color);
            SmartOrg.Agenda.Properties.Data.TimeSlot.WorkHourVisible.Set(Check_Agenda_WorkHour.Checked);
            SmartOrg.Agenda.Properties.Data.TimeSlot.FirstWorkHour.Set((int)Ed_Agenda_FirstWorkHour.Value);
            SmartOrg.Agenda.Properties.Data.TimeSlot.LastWorkHour.Set((int)Ed_Agenda_LastWorkHour.Value);
            SmartOrg.Agenda.Properties.Data.TimeSlot.WorkAreaColor.Set(Color_Agenda_WorkArea.Color);
            SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Set(Check_Agenda_NoWorkSaturday.Checked);
            SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSunday.Set(Check_Agenda_NoWorkSunday.Checked);
            //----------------------------------
            if (Check_RunOnStart.Checked)
                CommonLib.WinForm.RunOnStart.Enable(SoftwareDesc.SoftName);
            else
                CommonLib.WinForm.RunOnStart.Disable(SoftwareDesc.SoftName);
            //----------------------------------
            BDObject.SetStringValue(AppData.Id_File, "Properties", "CurrencySymbol", Ed_CurrencySymbol.Text);
            //----------------------------------
            BDObject.SetBoolValue(AppData.Id_File, "Interface",
                "DataGridGradientBackGround", CheckBox_Interface_DataGridGradientBackGround.Checked);
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", CheckBox_Interface_SaveMainWindowPos.Checked);
            //----------------------------------
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", 
                ! CheckBox_ShowDataBaseLocationInfoMsg.Checked);
            // Both Hide values are stored as the negation of their Show boxes, mirroring LoadData;
            // a checked box writes false.
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", 
                ! CheckBox_ShowDataBaseBackupInfoMsg.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: three tree nodes, with ComboBox the only child of Avanced; fourteen
        /// PageTabs, of which only three are named by tree nodes; hour spinners whose ranges bound
        /// what LoadData may assign; and Load wired to Enter_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Général");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Contenu des boites-liste par défaut");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Avancé", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterProperties));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_Agenda_LastWorkHour = new System.Windows.Forms.NumericUpDown();
            this.Ed_Agenda_FirstWorkHour = new System.Windows.Forms.NumericUpDown();
            this.Ed_Agenda_LastHour = new System.Windows.Forms.NumericUpDown();
            this.Ed_Agenda_FirstHour = new System.Windows.Forms.NumericUpDown();
            this.TreeView_Properties = new MiscCtrl.TreeView();
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Main = new SmartTabsControls.PageTab(this.components);
            this.Check_Agenda_WorkHour = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.Color_Agenda_WorkArea = new MiscCtrl.ColorComboBoxCtrl();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.Check_Agenda_NoWorkSunday = new System.Windows.Forms.CheckBox();
            this.Check_Agenda_NoWorkSaturday = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Color_Agenda_Day = new MiscCtrl.ColorComboBoxCtrl();
            this.label28 = new System.Windows.Forms.Label();
            this.Avanced = new SmartTabsControls.PageTab(this.components);
            this.Check_RunOnStart = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.CheckBox_ShowDataBaseBackupInfoMsg = new System.Windows.Forms.CheckBox();
            this.CheckBox_ShowDataBaseLocationInfoMsg = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.CheckBox_Interface_SaveMainWindowPos = new System.Windows.Forms.CheckBox();
            this.CheckBox_Interface_DataGridGradientBackGround = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Ed_CurrencySymbol = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Empty = new SmartTabsControls.PageTab(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.Interface = new SmartTabsControls.PageTab(this.components);
            this.Address = new SmartTabsControls.PageTab(this.components);
            this.Item = new SmartTabsControls.PageTab(this.components);
            this.smtp = new SmartTabsControls.PageTab(this.components);
            this.ComboBox = new SmartTabsControls.PageTab(this.components);
            this.PanInfoCtrl = new MiscCtrl.PanInfoCtrl();
            this.DataComboBoxContentEditorCtrl = new MiscCtrl.DataComboBoxContentEditorCtrl();
            this.PurchaseItem = new SmartTabsControls.PageTab(this.components);
            this.Purchases = new SmartTabsControls.PageTab(this.components);
            this.SaleBookDocumentEnter = new SmartTabsControls.PageTab(this.components);
            this.SaleBookDocumentEmail = new SmartTabsControls.PageTab(this.components);
            this.PurchaseBookDocumentEnter = new SmartTabsControls.PageTab(this.components);
            this.PurchaseBookDocumentEmail = new SmartTabsControls.PageTab(this.components);
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_LastWorkHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_FirstWorkHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_LastHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_FirstHour)).BeginInit();
            this.tabsPanels1.SuspendLayout();
            this.Main.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.Avanced.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Empty.SuspendLayout();
            this.ComboBox.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_Agenda_LastWorkHour
            // 
            this.Ed_Agenda_LastWorkHour.ForeColor = System.Drawing.Color.Black;
            this.Ed_Agenda_LastWorkHour.Location = new System.Drawing.Point(140, 40);
            this.Ed_Agenda_LastWorkHour.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Agenda_LastWorkHour.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Ed_Agenda_LastWorkHour.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Ed_Agenda_LastWorkHour.Name = "Ed_Agenda_LastWorkHour";
            this.Ed_Agenda_LastWorkHour.Size = new System.Drawing.Size(81, 20);
            this.Ed_Agenda_LastWorkHour.TabIndex = 129;
            this.ToolTip_Std.SetToolTip(this.Ed_Agenda_LastWorkHour, "min 12 - max : 18");
            this.Ed_Agenda_LastWorkHour.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // Ed_Agenda_FirstWorkHour
            // 
            this.Ed_Agenda_FirstWorkHour.ForeColor = System.Drawing.Color.Black;
            this.Ed_Agenda_FirstWorkHour.Location = new System.Drawing.Point(20, 40);
            this.Ed_Agenda_FirstWorkHour.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Agenda_FirstWorkHour.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.Ed_Agenda_FirstWorkHour.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Ed_Agenda_FirstWorkHour.Name = "Ed_Agenda_FirstWorkHour";
            this.Ed_Agenda_FirstWorkHour.Size = new System.Drawing.Size(81, 20);
            this.Ed_Agenda_FirstWorkHour.TabIndex = 127;
            this.ToolTip_Std.SetToolTip(this.Ed_Agenda_FirstWorkHour, "min 8 - max : 12");
            this.Ed_Agenda_FirstWorkHour.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // Ed_Agenda_LastHour
            // 
            this.Ed_Agenda_LastHour.ForeColor = System.Drawing.Color.Black;
            this.Ed_Agenda_LastHour.Location = new System.Drawing.Point(140, 40);
            this.Ed_Agenda_LastHour.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Agenda_LastHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.Ed_Agenda_LastHour.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.Ed_Agenda_LastHour.Name = "Ed_Agenda_LastHour";
            this.Ed_Agenda_LastHour.Size = new System.Drawing.Size(81, 20);
            this.Ed_Agenda_LastHour.TabIndex = 124;
            this.ToolTip_Std.SetToolTip(this.Ed_Agenda_LastHour, "min 18 - max : 24");
            this.Ed_Agenda_LastHour.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // Ed_Agenda_FirstHour
            // 
            this.Ed_Agenda_FirstHour.ForeColor = System.Drawing.Color.Black;
            this.Ed_Agenda_FirstHour.Location = new System.Drawing.Point(20, 40);
            this.Ed_Agenda_FirstHour.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Agenda_FirstHour.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Ed_Agenda_FirstHour.Name = "Ed_Agenda_FirstHour";
            this.Ed_Agenda_FirstHour.Size = new System.Drawing.Size(81, 20);
            this.Ed_Agenda_FirstHour.TabIndex = 122;
            this.ToolTip_Std.SetToolTip(this.Ed_Agenda_FirstHour, "min 0 - max : 8");
            this.Ed_Agenda_FirstHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TreeView_Properties
            // 
            this.TreeView_Properties.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreeView_Properties.Location = new System.Drawing.Point(5, 5);
            this.TreeView_Properties.Name = "TreeView_Properties";
            treeNode1.Name = "Main";
            treeNode1.Text = "Général";
            treeNode2.Name = "ComboBox";
            treeNode2.Text = "Contenu des boites-liste par défaut";
            treeNode3.Name = "Avanced";
            treeNode3.Text = "Avancé";
            this.TreeView_Properties.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3});
            this.TreeView_Properties.Size = new System.Drawing.Size(213, 451);
            this.TreeView_Properties.TabIndex = 154;
            this.TreeView_Properties.VistaStyle = false;
            this.TreeView_Properties.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_Properties_AfterSelect);
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.Appearance = SmartTabsControls.TabsPanels.Appearances.Origin;
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.BlinkInterval = 700;
            this.tabsPanels1.BlinkText = false;
            this.tabsPanels1.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.BottomVisible = false;
            this.tabsPanels1.Border.BottomWidth = 1;
            this.tabsPanels1.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.LeftVisible = false;
            this.tabsPanels1.Border.LeftWidth = 1;
            this.tabsPanels1.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.RightVisible = false;
            this.tabsPanels1.Border.RightWidth = 1;
            this.tabsPanels1.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.TopVisible = false;
            this.tabsPanels1.Border.TopWidth = 1;
            this.tabsPanels1.Controls.Add(this.Main);
            this.tabsPanels1.Controls.Add(this.Avanced);
            this.tabsPanels1.Controls.Add(this.Empty);
            this.tabsPanels1.Controls.Add(this.Interface);
            this.tabsPanels1.Controls.Add(this.Address);
            this.tabsPanels1.Controls.Add(this.Item);
            this.tabsPanels1.Controls.Add(this.smtp);
            this.tabsPanels1.Controls.Add(this.ComboBox);
            this.tabsPanels1.Controls.Add(this.PurchaseItem);
            this.tabsPanels1.Controls.Add(this.Purchases);
            this.tabsPanels1.Controls.Add(this.SaleBookDocumentEnter);
            this.tabsPanels1.Controls.Add(this.SaleBookDocumentEmail);
            this.tabsPanels1.Controls.Add(this.PurchaseBookDocumentEnter);
            this.tabsPanels1.Controls.Add(this.PurchaseBookDocumentEmail);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.ForceFirstTab = true;
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(224, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 3;
            this.tabsPanels1.PagesTabs.Add(this.Empty);
            this.tabsPanels1.PagesTabs.Add(this.Interface);
            this.tabsPanels1.PagesTabs.Add(this.Address);
            this.tabsPanels1.PagesTabs.Add(this.Main);
            this.tabsPanels1.PagesTabs.Add(this.Avanced);
            this.tabsPanels1.PagesTabs.Add(this.Item);
            this.tabsPanels1.PagesTabs.Add(this.smtp);
            this.tabsPanels1.PagesTabs.Add(this.ComboBox);
            this.tabsPanels1.PagesTabs.Add(this.PurchaseItem);
            this.tabsPanels1.PagesTabs.Add(this.Purchases);
            this.tabsPanels1.PagesTabs.Add(this.SaleBookDocumentEnter);
            this.tabsPanels1.PagesTabs.Add(this.SaleBookDocumentEmail);
            this.tabsPanels1.PagesTabs.Add(this.PurchaseBookDocumentEnter);
            this.tabsPanels1.PagesTabs.Add(this.PurchaseBookDocumentEmail);
            this.tabsPanels1.Shadow.BottomImage = null;
            this.tabsPanels1.Shadow.BottomIntensity = 0;
            this.tabsPanels1.Shadow.BottomLeftImage = null;
            this.tabsPanels1.Shadow.BottomRightImage = null;
            this.tabsPanels1.Shadow.BottomVisible = true;
            this.tabsPanels1.Shadow.LeftBottomImage = null;
            this.tabsPanels1.Shadow.LeftImage = null;
            this.tabsPanels1.Shadow.LeftIntensity = 0;
            this.tabsPanels1.Shadow.LeftTopImage = null;
            this.tabsPanels1.Shadow.LeftVisible = false;
            this.tabsPanels1.Shadow.RightBottomImage = null;
            this.tabsPanels1.Shadow.RightImage = null;
            this.tabsPanels1.Shadow.RightIntensity = 0;
            this.tabsPanels1.Shadow.RightTopImage = null;
            this.tabsPanels1.Shadow.RightVisible = false;
            this.tabsPanels1.Shadow.TopImage = null;
            this.tabsPanels1.Shadow.TopIntensity = 0;
            this.tabsPanels1.Shadow.TopLeftImage = null;
            this.tabsPanels1.Shadow.TopRightImage = null;
            this.tabsPanels1.Shadow.TopVisible = false;
            this.tabsPanels1.ShadowBackColor = System.Drawing.Color.Transparent;
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 0;
            this.tabsPanels1.ShowTabs = false;
            this.tabsPanels1.Size = new System.Drawing.Size(690, 462);
            this.tabsPanels1.TabColorInc = 5;
            this.tabsPanels1.TabIndex = 153;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsMargin = new System.Windows.Forms.Padding(0);
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 40;
            this.tabsPanels1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
            this.tabsPanels1.TextFont = new System.Drawing.Font("Arial", 6F);
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.TextShadowDepth = 0;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabsPanels1.TextVisible = false;
            this.tabsPanels1.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.tabsPanels1.WebFlatAppearance.AutoTabsWidth = true;
            this.tabsPanels1.WebFlatAppearance.GripCount = 5;
            this.tabsPanels1.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.tabsPanels1.WebFlatAppearance.GripSpace = 4;
            this.tabsPanels1.WebFlatAppearance.GripVisible = true;
            this.tabsPanels1.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.tabsPanels1.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.tabsPanels1.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.tabsPanels1.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
            this.tabsPanels1.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.tabsPanels1.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Main
            // 
            this.Main.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Main.Controls.Add(this.Check_Agenda_WorkHour);
            this.Main.Controls.Add(this.groupBox21);
            this.Main.Controls.Add(this.groupBox20);
            this.Main.Location = new System.Drawing.Point(0, 0);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(690, 419);
            this.Main.TabColor = System.Drawing.Color.White;
            this.Main.TabIndex = 0;
            this.Main.TabText = "Main";
            this.Main.TabText2 = "";
            this.Main.TabText2Color = System.Drawing.Color.Black;
            this.Main.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Main.TabTextColor = System.Drawing.Color.Black;
            this.Main.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Main.TabVisible = true;
            // 
            // Check_Agenda_WorkHour
            // 
            this.Check_Agenda_WorkHour.AutoSize = true;
            this.Check_Agenda_WorkHour.ForeColor = System.Drawing.Color.SteelBlue;
            this.Check_Agenda_WorkHour.Location = new System.Drawing.Point(329, 10);
            this.Check_Agenda_WorkHour.Name = "Check_Agenda_WorkHour";
            this.Check_Agenda_WorkHour.Size = new System.Drawing.Size(137, 17);
            this.Check_Agenda_WorkHour.TabIndex = 125;
            this.Check_Agenda_WorkHour.Text = "Plage horaire de travail ";
            this.Check_Agenda_WorkHour.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.Color_Agenda_WorkArea);
            this.groupBox21.Controls.Add(this.Ed_Agenda_LastWorkHour);
            this.groupBox21.Controls.Add(this.label35);
            this.groupBox21.Controls.Add(this.Ed_Agenda_FirstWorkHour);
            this.groupBox21.Controls.Add(this.label36);
            this.groupBox21.Controls.Add(this.Check_Agenda_NoWorkSunday);
            this.groupBox21.Controls.Add(this.Check_Agenda_NoWorkSaturday);
            this.groupBox21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox21.Location = new System.Drawing.Point(313, 10);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(365, 154);
            this.groupBox21.TabIndex = 118;
            this.groupBox21.TabStop = false;
            // 
            // Color_Agenda_WorkArea
            // 
            this.Color_Agenda_WorkArea.BtnImage = ((System.Drawing.Image)(resources.GetObject("Color_Agenda_WorkArea.BtnImage")));
            this.Color_Agenda_WorkArea.BtnText = "";
            this.Color_Agenda_WorkArea.BtnWidth = 25;
            this.Color_Agenda_WorkArea.CanSelectTransparentColor = true;
            this.Color_Agenda_WorkArea.Color = System.Drawing.Color.Black;
            this.Color_Agenda_WorkArea.ComboBoxRightSpace = 10;
            this.Color_Agenda_WorkArea.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color_Agenda_WorkArea.ForeColor = System.Drawing.Color.Black;
            this.Color_Agenda_WorkArea.Location = new System.Drawing.Point(20, 65);
            this.Color_Agenda_WorkArea.Name = "Color_Agenda_WorkArea";
            this.Color_Agenda_WorkArea.ShowTitle = true;
            this.Color_Agenda_WorkArea.Size = new System.Drawing.Size(201, 36);
            this.Color_Agenda_WorkArea.TabIndex = 131;
            this.Color_Agenda_WorkArea.Title = "Couleur";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(140, 25);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 14);
            this.label35.TabIndex = 130;
            this.label35.Text = "Heure de fin";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(20, 25);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(81, 14);
            this.label36.TabIndex = 128;
            this.label36.Text = "Heure de début";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Check_Agenda_NoWorkSunday
            // 
            this.Check_Agenda_NoWorkSunday.AutoSize = true;
            this.Check_Agenda_NoWorkSunday.ForeColor = System.Drawing.Color.Black;
            this.Check_Agenda_NoWorkSunday.Location = new System.Drawing.Point(154, 115);
            this.Check_Agenda_NoWorkSunday.Name = "Check_Agenda_NoWorkSunday";
            this.Check_Agenda_NoWorkSunday.Size = new System.Drawing.Size(123, 18);
            this.Check_Agenda_NoWorkSunday.TabIndex = 126;
            this.Check_Agenda_NoWorkSunday.Text = "Exclure le Dimanche";
            this.Check_Agenda_NoWorkSunday.UseVisualStyleBackColor = true;
            // 
            // Check_Agenda_NoWorkSaturday
            // 
            this.Check_Agenda_NoWorkSaturday.AutoSize = true;
            this.Check_Agenda_NoWorkSaturday.ForeColor = System.Drawing.Color.Black;
            this.Check_Agenda_NoWorkSaturday.Location = new System.Drawing.Point(20, 115);
            this.Check_Agenda_NoWorkSaturday.Name = "Check_Agenda_NoWorkSaturday";
            this.Check_Agenda_NoWorkSaturday.Size = new System.Drawing.Size(111, 18);
            this.Check_Agenda_NoWorkSaturday.TabIndex = 125;
            this.Check_Agenda_NoWorkSaturday.Text = "Exclure le Samedi";
            this.Check_Agenda_NoWorkSaturday.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Ed_Agenda_LastHour);
            this.groupBox20.Controls.Add(this.label29);
            this.groupBox20.Controls.Add(this.Color_Agenda_Day);
            this.groupBox20.Controls.Add(this.Ed_Agenda_FirstHour);
            this.groupBox20.Controls.Add(this.label28);
            this.groupBox20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox20.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox20.Location = new System.Drawing.Point(10, 10);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(290, 154);
            this.groupBox20.TabIndex = 117;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Plage horaire visible ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(140, 25);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 14);
            this.label29.TabIndex = 125;
            this.label29.Text = "Heure de fin";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Color_Agenda_Day
            // 
            this.Color_Agenda_Day.BtnImage = ((System.Drawing.Image)(resources.GetObject("Color_Agenda_Day.BtnImage")));
            this.Color_Agenda_Day.BtnText = "";
            this.Color_Agenda_Day.BtnWidth = 25;
            this.Color_Agenda_Day.CanSelectTransparentColor = true;
            this.Color_Agenda_Day.Color = System.Drawing.Color.Black;
            this.Color_Agenda_Day.ComboBoxRightSpace = 10;
            this.Color_Agenda_Day.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Color_Agenda_Day.ForeColor = System.Drawing.Color.Black;
            this.Color_Agenda_Day.Location = new System.Drawing.Point(20, 65);
            this.Color_Agenda_Day.Name = "Color_Agenda_Day";
            this.Color_Agenda_Day.ShowTitle = true;
            this.Color_Agenda_Day.Size = new System.Drawing.Size(201, 36);
            this.Color_Agenda_Day.TabIndex = 2;
            this.Color_Agenda_Day.Title = "Couleur";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(20, 25);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 14);
            this.label28.TabIndex = 123;
            this.label28.Text = "Heure de début";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avanced
            // 
            this.Avanced.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Avanced.Controls.Add(this.Check_RunOnStart);
            this.Avanced.Controls.Add(this.groupBox12);
            this.Avanced.Controls.Add(this.groupBox16);
            this.Avanced.Controls.Add(this.groupBox2);
            this.Avanced.Cursor = System.Windows.Forms.Cursors.Default;
            this.Avanced.Location = new System.Drawing.Point(0, 0);
            this.Avanced.Name = "Avanced";
            this.Avanced.Size = new System.Drawing.Size(690, 419);
            this.Avanced.TabColor = System.Drawing.Color.White;
            this.Avanced.TabIndex = 0;
            this.Avanced.TabText = "Avanced";
            this.Avanced.TabText2 = "";
            this.Avanced.TabText2Color = System.Drawing.Color.Black;
            this.Avanced.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Avanced.TabTextColor = System.Drawing.Color.Black;
            this.Avanced.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Avanced.TabVisible = true;
            // 
            // Check_RunOnStart
            // 
            this.Check_RunOnStart.AutoSize = true;
            this.Check_RunOnStart.Location = new System.Drawing.Point(10, 114);
            this.Check_RunOnStart.Name = "Check_RunOnStart";
            this.Check_RunOnStart.Size = new System.Drawing.Size(209, 17);
            this.Check_RunOnStart.TabIndex = 144;
            this.Check_RunOnStart.Text = "Lancement au démarrage de Windows";
            this.Check_RunOnStart.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.CheckBox_ShowDataBaseBackupInfoMsg);
            this.groupBox12.Controls.Add(this.CheckBox_ShowDataBaseLocationInfoMsg);
            this.groupBox12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox12.Location = new System.Drawing.Point(10, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(670, 75);
            this.groupBox12.TabIndex = 143;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Messages d\'informations ";
            // 
            // CheckBox_ShowDataBaseBackupInfoMsg
            // 
            this.CheckBox_ShowDataBaseBackupInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseBackupInfoMsg.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Location = new System.Drawing.Point(13, 47);
            this.CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
            this.CheckBox_ShowDataBaseBackupInfoMsg.Size = new System.Drawing.Size(537, 18);
            this.CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 142;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d\'effectuer une  sauvegarde de la base de données à l" +
    "a fermeture du logiciel\r\n";
            this.CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
            // 
            // CheckBox_ShowDataBaseLocationInfoMsg
            // 
            this.CheckBox_ShowDataBaseLocationInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseLocationInfoMsg.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Location = new System.Drawing.Point(13, 24);
            this.CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
            this.CheckBox_ShowDataBaseLocationInfoMsg.Size = new System.Drawing.Size(491, 18);
            this.CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 141;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d\'information sur la localisation de la base de données au lanc" +
    "ement du logiciel\r\n";
            this.CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.CheckBox_Interface_SaveMainWindowPos);
            this.groupBox16.Controls.Add(this.CheckBox_Interface_DataGridGradientBackGround);
            this.groupBox16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox16.Location = new System.Drawing.Point(10, 329);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(670, 70);
            this.groupBox16.TabIndex = 109;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Interface ";
            this.groupBox16.Visible = false;
            // 
            // CheckBox_Interface_SaveMainWindowPos
            // 
            this.CheckBox_Interface_SaveMainWindowPos.AutoSize = true;
            this.CheckBox_Interface_SaveMainWindowPos.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_Interface_SaveMainWindowPos.Location = new System.Drawing.Point(263, 31);
            this.CheckBox_Interface_SaveMainWindowPos.Name = "CheckBox_Interface_SaveMainWindowPos";
            this.CheckBox_Interface_SaveMainWindowPos.Size = new System.Drawing.Size(217, 18);
            this.CheckBox_Interface_SaveMainWindowPos.TabIndex = 144;
            this.CheckBox_Interface_SaveMainWindowPos.Text = "Sauver la position de la fenêtre princale";
            this.CheckBox_Interface_SaveMainWindowPos.UseVisualStyleBackColor = true;
            // 
            // CheckBox_Interface_DataGridGradientBackGround
            // 
            this.CheckBox_Interface_DataGridGradientBackGround.AutoSize = true;
            this.CheckBox_Interface_DataGridGradientBackGround.ForeColor = System.Drawing.Color.Black;
            this.CheckBox_Interface_DataGridGradientBackGround.Location = new System.Drawing.Point(13, 31);
            this.CheckBox_Interface_DataGridGradientBackGround.Name = "CheckBox_Interface_DataGridGradientBackGround";
            this.CheckBox_Interface_DataGridGradientBackGround.Size = new System.Drawing.Size(218, 18);
            this.CheckBox_Interface_DataGridGradientBackGround.TabIndex = 143;
            this.CheckBox_Interface_DataGridGradientBackGround.Text = "Dessin en dégradé des lignes des listes";
            this.CheckBox_Interface_DataGridGradientBackGround.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Ed_CurrencySymbol);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(104, 253);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(130, 70);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Paramètres régionaux ";
            this.groupBox2.Visible = false;
            // 
            // Ed_CurrencySymbol
            // 
            this.Ed_CurrencySymbol.AcceptsReturn = true;
            this.Ed_CurrencySymbol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CurrencySymbol.Location = new System.Drawing.Point(15, 35);
            this.Ed_CurrencySymbol.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CurrencySymbol.Name = "Ed_CurrencySymbol";
            this.Ed_CurrencySymbol.Size = new System.Drawing.Size(100, 20);
            this.Ed_CurrencySymbol.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Symbole monétaire";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Empty
            // 
            this.Empty.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Empty.Controls.Add(this.label22);
            this.Empty.Location = new System.Drawing.Point(0, 0);
            this.Empty.Name = "Empty";
            this.Empty.Size = new System.Drawing.Size(690, 419);
            this.Empty.TabColor = System.Drawing.Color.White;
            this.Empty.TabIndex = 0;
            this.Empty.TabStop = false;
            this.Empty.TabText = "Empty";
            this.Empty.TabText2 = "";
            this.Empty.TabText2Color = System.Drawing.Color.Black;
            this.Empty.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Empty.TabTextColor = System.Drawing.Color.Black;
            this.Empty.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Empty.TabVisible = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(183, 187);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(324, 24);
            this.label22.TabIndex = 0;
            this.label22.Text = "SELECTIONNEZ UNE BRANCHE";
            // 
            // Interface
            // 
            this.Interface.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Interface.Location = new System.Drawing.Point(0, 0);
            this.Interface.Name = "Interface";
            this.Interface.Size = new System.Drawing.Size(690, 419);
            this.Interface.TabColor = System.Drawing.Color.White;
            this.Interface.TabIndex = 0;
            this.Interface.TabText = "-";
            this.Interface.TabText2 = "";
            this.Interface.TabText2Color = System.Drawing.Color.Black;
            this.Interface.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Interface.TabTextColor = System.Drawing.Color.Black;
            this.Interface.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Interface.TabVisible = true;
            // 
            // Address
            // 
            this.Address.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Address.Location = new System.Drawing.Point(0, 0);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(690, 419);
            this.Address.TabColor = System.Drawing.Color.White;
            this.Address.TabIndex = 0;
            this.Address.TabText = "-";
            this.Address.TabText2 = "";
            this.Address.TabText2Color = System.Drawing.Color.Black;
            this.Address.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Address.TabTextColor = System.Drawing.Color.Black;
            this.Address.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Address.TabVisible = true;
            // 
            // Item
            // 
            this.Item.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Item.Location = new System.Drawing.Point(0, 0);
            this.Item.Name = "Item";
            this.Item.Size = new System.Drawing.Size(690, 419);
            this.Item.TabColor = System.Drawing.Color.White;
            this.Item.TabIndex = 0;
            this.Item.TabText = "-";
            this.Item.TabText2 = "";
            this.Item.TabText2Color = System.Drawing.Color.Black;
            this.Item.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Item.TabTextColor = System.Drawing.Color.Black;
            this.Item.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Item.TabVisible = true;
            // 
            // smtp
            // 
            this.smtp.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.smtp.Location = new System.Drawing.Point(0, 0);
            this.smtp.Name = "smtp";
            this.smtp.Size = new System.Drawing.Size(690, 419);
            this.smtp.TabColor = System.Drawing.Color.White;
            this.smtp.TabIndex = 0;
            this.smtp.TabText = "-";
            this.smtp.TabText2 = "";
            this.smtp.TabText2Color = System.Drawing.Color.Black;
            this.smtp.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.smtp.TabTextColor = System.Drawing.Color.Black;
            this.smtp.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.smtp.TabVisible = true;
            // 
            // ComboBox
            // 
            this.ComboBox.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.ComboBox.Controls.Add(this.PanInfoCtrl);
            this.ComboBox.Controls.Add(this.DataComboBoxContentEditorCtrl);
            this.ComboBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox.Name = "ComboBox";
            this.ComboBox.Padding = new System.Windows.Forms.Padding(10);
            this.ComboBox.Size = new System.Drawing.Size(690, 419);
            this.ComboBox.TabColor = System.Drawing.Color.White;
            this.ComboBox.TabIndex = 0;
            this.ComboBox.TabText = "ComboBox";
            this.ComboBox.TabText2 = "";
            this.ComboBox.TabText2Color = System.Drawing.Color.Black;
            this.ComboBox.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.ComboBox.TabTextColor = System.Drawing.Color.Black;
            this.ComboBox.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.ComboBox.TabVisible = true;
            // 
            // PanInfoCtrl
            // 
            this.PanInfoCtrl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanInfoCtrl.BackColor = System.Drawing.Color.Transparent;
            this.PanInfoCtrl.BorderColor = System.Drawing.Color.Empty;
            this.PanInfoCtrl.GradientBackGoundColor1 = System.Drawing.Color.FloralWhite;
            this.PanInfoCtrl.GradientBackGoundColor2 = System.Drawing.Color.WhiteSmoke;
            this.PanInfoCtrl.GradientBackGoundMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.PanInfoCtrl.Image = ((System.Drawing.Image)(resources.GetObject("PanInfoCtrl.Image")));
            this.PanInfoCtrl.ImageRect = new System.Drawing.Rectangle(5, 5, 48, 48);
            this.PanInfoCtrl.Location = new System.Drawing.Point(113, 334);
            this.PanInfoCtrl.Name = "PanInfoCtrl";
            this.PanInfoCtrl.PanelColor = System.Drawing.Color.Empty;
            this.PanInfoCtrl.ShadowDown = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDown")));
            this.PanInfoCtrl.ShadowDownLeft = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownLeft")));
            this.PanInfoCtrl.ShadowDownRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowDownRight")));
            this.PanInfoCtrl.ShadowMargin = 2;
            this.PanInfoCtrl.ShadowRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowRight")));
            this.PanInfoCtrl.ShadowSize = 5;
            this.PanInfoCtrl.ShadowTopRight = ((System.Drawing.Bitmap)(resources.GetObject("PanInfoCtrl.ShadowTopRight")));
            this.PanInfoCtrl.Size = new System.Drawing.Size(452, 65);
            this.PanInfoCtrl.TabIndex = 234;
            this.PanInfoCtrl.Text = "Gérez le contenu par défaut des boites-liste lors de la création d\'un nouveau doss" +
    "ier";
            this.PanInfoCtrl.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.PanInfoCtrl.TextColor = System.Drawing.Color.Black;
            this.PanInfoCtrl.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            this.PanInfoCtrl.TextMarginRect = new System.Drawing.Rectangle(70, 10, 5, 5);
            this.PanInfoCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.PanInfoCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanInfoCtrl.TextShadowDepth = 1;
            this.PanInfoCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // DataComboBoxContentEditorCtrl
            // 
            this.DataComboBoxContentEditorCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.DataComboBoxContentEditorCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataComboBoxContentEditorCtrl.IdFile = -1;
            this.DataComboBoxContentEditorCtrl.Location = new System.Drawing.Point(10, 10);
            this.DataComboBoxContentEditorCtrl.Name = "DataComboBoxContentEditorCtrl";
            this.DataComboBoxContentEditorCtrl.Size = new System.Drawing.Size(670, 301);
            this.DataComboBoxContentEditorCtrl.TabIndex = 0;
            this.DataComboBoxContentEditorCtrl.XmlComboItemDataModel = "";
            // 
            // PurchaseItem
            // 
            this.PurchaseItem.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.PurchaseItem.Location = new System.Drawing.Point(0, 0);
            this.PurchaseItem.Name = "PurchaseItem";
            this.PurchaseItem.Size = new System.Drawing.Size(690, 419);
            this.PurchaseItem.TabColor = System.Drawing.Color.White;
            this.PurchaseItem.TabIndex = 0;
            this.PurchaseItem.TabText = "-";
            this.PurchaseItem.TabText2 = "";
            this.PurchaseItem.TabText2Color = System.Drawing.Color.Black;
            this.PurchaseItem.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.PurchaseItem.TabTextColor = System.Drawing.Color.Black;
            this.PurchaseItem.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.PurchaseItem.TabVisible = true;
            // 
            // Purchases
            // 
            this.Purchases.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Purchases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Purchases.Location = new System.Drawing.Point(0, 0);
            this.Purchases.Name = "Purchases";
            this.Purchases.Size = new System.Drawing.Size(690, 419);
            this.Purchases.TabColor = System.Drawing.Color.White;
            this.Purchases.TabIndex = 0;
            this.Purchases.TabText = "-";
            this.Purchases.TabText2 = "";
            this.Purchases.TabText2Color = System.Drawing.Color.Black;
            this.Purchases.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Purchases.TabTextColor = System.Drawing.Color.Black;
            this.Purchases.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.Purchases.TabVisible = true;
            // 
            // SaleBookDocumentEnter
            // 
            this.SaleBookDocumentEnter.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.SaleBookDocumentEnter.Location = new System.Drawing.Point(0, 0);
            this.SaleBookDocumentEnter.Name = "SaleBookDocumentEnter";
            this.SaleBookDocumentEnter.Size = new System.Drawing.Size(690, 419);
            this.SaleBookDocumentEnter.TabColor = System.Drawing.Color.White;
            this.SaleBookDocumentEnter.TabIndex = 0;
            this.SaleBookDocumentEnter.TabText = "-";
            this.SaleBookDocumentEnter.TabText2 = "";
            this.SaleBookDocumentEnter.TabText2Color = System.Drawing.Color.Black;
            this.SaleBookDocumentEnter.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.SaleBookDocumentEnter.TabTextColor = System.Drawing.Color.Black;
            this.SaleBookDocumentEnter.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.SaleBookDocumentEnter.TabVisible = true;
            // 
            // SaleBookDocumentEmail
            // 
            this.SaleBookDocumentEmail.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.SaleBookDocumentEmail.Location = new System.Drawing.Point(0, 0);
            this.SaleBookDocumentEmail.Name = "SaleBookDocumentEmail";
            this.SaleBookDocumentEmail.Size = new System.Drawing.Size(690, 419);
            this.SaleBookDocumentEmail.TabColor = System.Drawing.Color.White;
            this.SaleBookDocumentEmail.TabIndex = 0;
            this.SaleBookDocumentEmail.TabText = "-";
            this.SaleBookDocumentEmail.TabText2 = "";
            this.SaleBookDocumentEmail.TabText2Color = System.Drawing.Color.Black;
            this.SaleBookDocumentEmail.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.SaleBookDocumentEmail.TabTextColor = System.Drawing.Color.Black;
            this.SaleBookDocumentEmail.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.SaleBookDocumentEmail.TabVisible = true;
            // 
            // PurchaseBookDocumentEnter
            // 
            this.PurchaseBookDocumentEnter.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.PurchaseBookDocumentEnter.Location = new System.Drawing.Point(0, 0);
            this.PurchaseBookDocumentEnter.Name = "PurchaseBookDocumentEnter";
            this.PurchaseBookDocumentEnter.Size = new System.Drawing.Size(690, 419);
            this.PurchaseBookDocumentEnter.TabColor = System.Drawing.Color.White;
            this.PurchaseBookDocumentEnter.TabIndex = 0;
            this.PurchaseBookDocumentEnter.TabText = "-";
            this.PurchaseBookDocumentEnter.TabText2 = "";
            this.PurchaseBookDocumentEnter.TabText2Color = System.Drawing.Color.Black;
            this.PurchaseBookDocumentEnter.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.PurchaseBookDocumentEnter.TabTextColor = System.Drawing.Color.Black;
            this.PurchaseBookDocumentEnter.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.PurchaseBookDocumentEnter.TabVisible = true;
            // 
            // PurchaseBookDocumentEmail
            // 
            this.PurchaseBookDocumentEmail.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.PurchaseBookDocumentEmail.Location = new System.Drawing.Point(0, 0);
            this.PurchaseBookDocumentEmail.Name = "PurchaseBookDocumentEmail";
            this.PurchaseBookDocumentEmail.Size = new System.Drawing.Size(690, 419);
            this.PurchaseBookDocumentEmail.TabColor = System.Drawing.Color.White;
            this.PurchaseBookDocumentEmail.TabIndex = 0;
            this.PurchaseBookDocumentEmail.TabText = "-";
            this.PurchaseBookDocumentEmail.TabText2 = "";
            this.PurchaseBookDocumentEmail.TabText2Color = System.Drawing.Color.Black;
            this.PurchaseBookDocumentEmail.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.PurchaseBookDocumentEmail.TabTextColor = System.Drawing.Color.Black;
            this.PurchaseBookDocumentEmail.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.PurchaseBookDocumentEmail.TabVisible = true;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 462);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(914, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 203;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(636, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(722, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(732, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(818, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // EnterProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(914, 492);
            this.Controls.Add(this.TreeView_Properties);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propriétés";
            this.Load += new System.EventHandler(this.Enter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_LastWorkHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_FirstWorkHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_LastHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Agenda_FirstHour)).EndInit();
            this.tabsPanels1.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.Main.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.Avanced.ResumeLayout(false);
            this.Avanced.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Empty.ResumeLayout(false);
            this.Empty.PerformLayout();
            this.ComboBox.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
