using System.Windows.Forms;
using GlassCtrl;
using MiscCtrl;
using System.Drawing;

namespace WeekDiary
{
    partial class fMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nécessaire pour le Concepteur Windows Forms
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Lab_StatusBar_Copyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip_Reports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Agenda_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_SepCustom = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Reports_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.Pan_ButtonBar = new System.Windows.Forms.Panel();
            this.glassPanel1 = new GlassCtrl.GlassPanel();
            this.Btn_Reports = new GlassCtrl.GlassBtn();
            this.Btn_Charts = new GlassCtrl.GlassBtn();
            this.Btn_Query = new GlassCtrl.GlassBtn();
            this.Btn_Search = new GlassCtrl.GlassBtn();
            this.Btn_Contract = new GlassCtrl.GlassBtn();
            this.Btn_Company = new GlassCtrl.GlassBtn();
            this.glassBtn1 = new GlassCtrl.GlassBtn();
            this.Btn_People = new GlassCtrl.GlassBtn();
            this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_AutoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_File = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_LaunchWebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_AutoOpen = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Printer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Scanner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Category = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Anniversary = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_SaintsDays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_PublicHolidays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_FrenchScoolHolidays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_InfosDays = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Repare = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Data_SepLocation = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_Location = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_EraseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_Address = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_OnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_Mail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Registration_Key = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Doc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_WebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Update_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Advertisement_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_Advertisement = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
            this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
            this.AgendaWeekEventsCtrl = new SmartOrg.Components.AgendaWeekEventsCtrl();
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Btn_Erase_Demo_Data = new GlassCtrl.GlassBtn();
            this.Menu_Help_NotShowPromo = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.MenuStrip_Reports.SuspendLayout();
            this.Pan_ButtonBar.SuspendLayout();
            this.glassPanel1.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Lab_StatusBar_Copyright});
            this.statusStrip1.Location = new System.Drawing.Point(0, 707);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Lab_StatusBar_Copyright
            // 
            this.Lab_StatusBar_Copyright.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            this.Lab_StatusBar_Copyright.Size = new System.Drawing.Size(208, 17);
            this.Lab_StatusBar_Copyright.Text = "VelviRel Software Development, 2008.";
            // 
            // MenuStrip_Reports
            // 
            this.MenuStrip_Reports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Agenda_Report,
            this.Menu_Reports_SepCustom,
            this.Menu_Reports_Custom,
            this.toolStripMenuItem7,
            this.toolStripMenuItem6});
            this.MenuStrip_Reports.Name = "ContextMenu_Img";
            this.MenuStrip_Reports.Size = new System.Drawing.Size(209, 98);
            // 
            // Menu_Agenda_Report
            // 
            this.Menu_Agenda_Report.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Agenda_Report.Image")));
            this.Menu_Agenda_Report.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Agenda_Report.Name = "Menu_Agenda_Report";
            this.Menu_Agenda_Report.Size = new System.Drawing.Size(208, 22);
            this.Menu_Agenda_Report.Tag = "-1";
            this.Menu_Agenda_Report.Text = "Semaine";
            // 
            // Menu_Reports_SepCustom
            // 
            this.Menu_Reports_SepCustom.Name = "Menu_Reports_SepCustom";
            this.Menu_Reports_SepCustom.Size = new System.Drawing.Size(205, 6);
            this.Menu_Reports_SepCustom.Visible = false;
            // 
            // Menu_Reports_Custom
            // 
            this.Menu_Reports_Custom.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Custom.Image")));
            this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
            this.Menu_Reports_Custom.Size = new System.Drawing.Size(208, 22);
            this.Menu_Reports_Custom.Text = "Personnaliser les rapports";
            this.Menu_Reports_Custom.Visible = false;
            this.Menu_Reports_Custom.Click += new System.EventHandler(this.Menu_Reports_Custom_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem7.Text = "toolStripMenuItem6";
            this.toolStripMenuItem7.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem6.Text = "toolStripMenuItem6";
            this.toolStripMenuItem6.Visible = false;
            // 
            // Timer_Start
            // 
            this.Timer_Start.Interval = 1;
            this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
            // 
            // Pan_ButtonBar
            // 
            this.Pan_ButtonBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_ButtonBar.Controls.Add(this.glassPanel1);
            this.Pan_ButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ButtonBar.Location = new System.Drawing.Point(0, 24);
            this.Pan_ButtonBar.Name = "Pan_ButtonBar";
            this.Pan_ButtonBar.Size = new System.Drawing.Size(1008, 50);
            this.Pan_ButtonBar.TabIndex = 32;
            this.Pan_ButtonBar.Visible = false;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleRight;
            this.glassPanel1.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.glassPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.glassPanel1.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassPanel1.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassPanel1.BorderInnerWidth = 0;
            this.glassPanel1.BorderMargin = 10;
            this.glassPanel1.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.glassPanel1.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.glassPanel1.BorderOuterWidth = 0;
            this.glassPanel1.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.glassPanel1.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.glassPanel1.BottomRound = true;
            this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassPanel1.Controls.Add(this.Btn_Reports);
            this.glassPanel1.Controls.Add(this.Btn_Charts);
            this.glassPanel1.Controls.Add(this.Btn_Query);
            this.glassPanel1.Controls.Add(this.Btn_Search);
            this.glassPanel1.Controls.Add(this.Btn_Contract);
            this.glassPanel1.Controls.Add(this.Btn_Company);
            this.glassPanel1.Controls.Add(this.glassBtn1);
            this.glassPanel1.Controls.Add(this.Btn_People);
            this.glassPanel1.CornerAngle = 0;
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassPanel1.Image = null;
            this.glassPanel1.Image2TextSpacing = 0;
            this.glassPanel1.ImageBlink = false;
            this.glassPanel1.ImageBlinkInterval = 700;
            this.glassPanel1.Location = new System.Drawing.Point(0, 0);
            this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassPanel1.Size = new System.Drawing.Size(1008, 50);
            this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
            this.glassPanel1.SubText = "";
            this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
            this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.glassPanel1.TabIndex = 33;
            this.glassPanel1.Text2SubTextSpacing = 0;
            this.glassPanel1.TextBlink = false;
            this.glassPanel1.TextBlinkInterval = 700;
            this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassPanel1.TextShadowDepth = 0;
            this.glassPanel1.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.glassPanel1.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.glassPanel1.TopRound = true;
            // 
            // Btn_Reports
            // 
            this.Btn_Reports.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Reports.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Reports.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Reports.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Reports.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Reports.BorderInnerWidth = 1;
            this.Btn_Reports.BorderMargin = 5;
            this.Btn_Reports.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Reports.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Reports.BorderOuterWidth = 1;
            this.Btn_Reports.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Reports.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Reports.BottomRound = true;
            this.Btn_Reports.Checked = true;
            this.Btn_Reports.CheckedToolTip = "";
            this.Btn_Reports.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Reports.CornerAngle = 5;
            this.Btn_Reports.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Reports.DisableImage = null;
            this.Btn_Reports.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Reports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Reports.GlowColor = System.Drawing.Color.White;
            this.Btn_Reports.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Reports.Image")));
            this.Btn_Reports.Image2TextSpacing = 0;
            this.Btn_Reports.ImageBlink = false;
            this.Btn_Reports.ImageBlinkInterval = 200;
            this.Btn_Reports.Location = new System.Drawing.Point(540, 0);
            this.Btn_Reports.Name = "Btn_Reports";
            this.Btn_Reports.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Reports.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Reports.Size = new System.Drawing.Size(90, 50);
            this.Btn_Reports.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Reports.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Reports.SubText = "";
            this.Btn_Reports.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Reports.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Reports.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Reports.SubTextShadowDepth = 0;
            this.Btn_Reports.TabIndex = 34;
            this.Btn_Reports.TabStop = false;
            this.Btn_Reports.Text = "Impressions";
            this.Btn_Reports.Text2SubTextSpacing = 0;
            this.Btn_Reports.TextBlink = false;
            this.Btn_Reports.TextBlinkInterval = 700;
            this.Btn_Reports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Reports.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Reports.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Reports.TextShadowDepth = 0;
            this.Btn_Reports.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Reports.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Reports.TopRound = true;
            this.Btn_Reports.UnCheckedToolTip = "";
            this.Btn_Reports.UnChekedImage = null;
            this.Btn_Reports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Reports_MouseClick);
            // 
            // Btn_Charts
            // 
            this.Btn_Charts.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Charts.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Charts.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Charts.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Charts.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Charts.BorderInnerWidth = 1;
            this.Btn_Charts.BorderMargin = 5;
            this.Btn_Charts.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Charts.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Charts.BorderOuterWidth = 1;
            this.Btn_Charts.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Charts.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Charts.BottomRound = true;
            this.Btn_Charts.Checked = true;
            this.Btn_Charts.CheckedToolTip = "";
            this.Btn_Charts.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Charts.CornerAngle = 5;
            this.Btn_Charts.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Charts.DisableImage = null;
            this.Btn_Charts.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Charts.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Charts.GlowColor = System.Drawing.Color.White;
            this.Btn_Charts.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Charts.Image")));
            this.Btn_Charts.Image2TextSpacing = 0;
            this.Btn_Charts.ImageBlink = false;
            this.Btn_Charts.ImageBlinkInterval = 200;
            this.Btn_Charts.Location = new System.Drawing.Point(450, 0);
            this.Btn_Charts.Name = "Btn_Charts";
            this.Btn_Charts.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Charts.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Charts.Size = new System.Drawing.Size(90, 50);
            this.Btn_Charts.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Charts.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Charts.SubText = "";
            this.Btn_Charts.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Charts.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Charts.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Charts.SubTextShadowDepth = 0;
            this.Btn_Charts.TabIndex = 37;
            this.Btn_Charts.TabStop = false;
            this.Btn_Charts.Tag = "0";
            this.Btn_Charts.Text = "Statistiques";
            this.Btn_Charts.Text2SubTextSpacing = 0;
            this.Btn_Charts.TextBlink = false;
            this.Btn_Charts.TextBlinkInterval = 700;
            this.Btn_Charts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Charts.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Charts.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Charts.TextShadowDepth = 0;
            this.Btn_Charts.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Charts.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Charts.TopRound = true;
            this.Btn_Charts.UnCheckedToolTip = "";
            this.Btn_Charts.UnChekedImage = null;
            // 
            // Btn_Query
            // 
            this.Btn_Query.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Query.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Query.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Query.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Query.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Query.BorderInnerWidth = 1;
            this.Btn_Query.BorderMargin = 5;
            this.Btn_Query.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Query.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Query.BorderOuterWidth = 1;
            this.Btn_Query.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Query.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Query.BottomRound = true;
            this.Btn_Query.Checked = true;
            this.Btn_Query.CheckedToolTip = "";
            this.Btn_Query.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Query.CornerAngle = 5;
            this.Btn_Query.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Query.DisableImage = null;
            this.Btn_Query.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Query.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Query.GlowColor = System.Drawing.Color.White;
            this.Btn_Query.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Query.Image")));
            this.Btn_Query.Image2TextSpacing = 0;
            this.Btn_Query.ImageBlink = false;
            this.Btn_Query.ImageBlinkInterval = 200;
            this.Btn_Query.Location = new System.Drawing.Point(360, 0);
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Query.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Query.Size = new System.Drawing.Size(90, 50);
            this.Btn_Query.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Query.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Query.SubText = "";
            this.Btn_Query.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Query.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Query.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Query.SubTextShadowDepth = 0;
            this.Btn_Query.TabIndex = 33;
            this.Btn_Query.TabStop = false;
            this.Btn_Query.Tag = "0";
            this.Btn_Query.Text = "Requêteur";
            this.Btn_Query.Text2SubTextSpacing = 0;
            this.Btn_Query.TextBlink = false;
            this.Btn_Query.TextBlinkInterval = 700;
            this.Btn_Query.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Query.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Query.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Query.TextShadowDepth = 0;
            this.Btn_Query.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Query.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Query.TopRound = true;
            this.Btn_Query.UnCheckedToolTip = "";
            this.Btn_Query.UnChekedImage = null;
            // 
            // Btn_Search
            // 
            this.Btn_Search.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Search.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Search.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Search.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Search.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Search.BorderInnerWidth = 1;
            this.Btn_Search.BorderMargin = 5;
            this.Btn_Search.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Search.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Search.BorderOuterWidth = 1;
            this.Btn_Search.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Search.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Search.BottomRound = true;
            this.Btn_Search.Checked = true;
            this.Btn_Search.CheckedToolTip = "";
            this.Btn_Search.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Search.CornerAngle = 5;
            this.Btn_Search.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Search.DisableImage = null;
            this.Btn_Search.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Search.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Search.GlowColor = System.Drawing.Color.White;
            this.Btn_Search.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Search.Image")));
            this.Btn_Search.Image2TextSpacing = 0;
            this.Btn_Search.ImageBlink = false;
            this.Btn_Search.ImageBlinkInterval = 700;
            this.Btn_Search.Location = new System.Drawing.Point(270, 0);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Search.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Search.Size = new System.Drawing.Size(90, 50);
            this.Btn_Search.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Search.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Search.SubText = "";
            this.Btn_Search.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Search.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Search.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Search.SubTextShadowDepth = 0;
            this.Btn_Search.TabIndex = 38;
            this.Btn_Search.TabStop = false;
            this.Btn_Search.Text = "Chercher";
            this.Btn_Search.Text2SubTextSpacing = 0;
            this.Btn_Search.TextBlink = false;
            this.Btn_Search.TextBlinkInterval = 700;
            this.Btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Search.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Search.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Search.TextShadowDepth = 0;
            this.Btn_Search.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Search.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Search.TopRound = true;
            this.Btn_Search.UnCheckedToolTip = "";
            this.Btn_Search.UnChekedImage = null;
            // 
            // Btn_Contract
            // 
            this.Btn_Contract.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Contract.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Contract.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Contract.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Contract.BorderInnerWidth = 1;
            this.Btn_Contract.BorderMargin = 5;
            this.Btn_Contract.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Contract.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Contract.BorderOuterWidth = 1;
            this.Btn_Contract.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Contract.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Contract.BottomRound = true;
            this.Btn_Contract.Checked = true;
            this.Btn_Contract.CheckedToolTip = "";
            this.Btn_Contract.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Contract.CornerAngle = 5;
            this.Btn_Contract.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Contract.DisableImage = null;
            this.Btn_Contract.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Contract.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Contract.GlowColor = System.Drawing.Color.White;
            this.Btn_Contract.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract.Image")));
            this.Btn_Contract.Image2TextSpacing = 0;
            this.Btn_Contract.ImageBlink = false;
            this.Btn_Contract.ImageBlinkInterval = 200;
            this.Btn_Contract.Location = new System.Drawing.Point(180, 0);
            this.Btn_Contract.Name = "Btn_Contract";
            this.Btn_Contract.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Contract.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Contract.Size = new System.Drawing.Size(90, 50);
            this.Btn_Contract.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Contract.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Contract.SubText = "";
            this.Btn_Contract.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Contract.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Contract.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract.SubTextShadowDepth = 0;
            this.Btn_Contract.TabIndex = 19;
            this.Btn_Contract.TabStop = false;
            this.Btn_Contract.Text = "Contrats";
            this.Btn_Contract.Text2SubTextSpacing = 0;
            this.Btn_Contract.TextBlink = false;
            this.Btn_Contract.TextBlinkInterval = 700;
            this.Btn_Contract.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Contract.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Contract.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract.TextShadowDepth = 0;
            this.Btn_Contract.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Contract.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Contract.TopRound = true;
            this.Btn_Contract.UnCheckedToolTip = "";
            this.Btn_Contract.UnChekedImage = null;
            // 
            // Btn_Company
            // 
            this.Btn_Company.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Company.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Company.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Company.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Company.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Company.BorderInnerWidth = 1;
            this.Btn_Company.BorderMargin = 5;
            this.Btn_Company.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Company.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_Company.BorderOuterWidth = 1;
            this.Btn_Company.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_Company.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_Company.BottomRound = true;
            this.Btn_Company.Checked = true;
            this.Btn_Company.CheckedToolTip = "";
            this.Btn_Company.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Company.CornerAngle = 5;
            this.Btn_Company.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Company.DisableImage = null;
            this.Btn_Company.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Company.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Company.GlowColor = System.Drawing.Color.White;
            this.Btn_Company.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Company.Image")));
            this.Btn_Company.Image2TextSpacing = 0;
            this.Btn_Company.ImageBlink = false;
            this.Btn_Company.ImageBlinkInterval = 200;
            this.Btn_Company.Location = new System.Drawing.Point(90, 0);
            this.Btn_Company.Name = "Btn_Company";
            this.Btn_Company.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Company.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Company.Size = new System.Drawing.Size(90, 50);
            this.Btn_Company.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Company.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Company.SubText = "";
            this.Btn_Company.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Company.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Company.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Company.SubTextShadowDepth = 0;
            this.Btn_Company.TabIndex = 23;
            this.Btn_Company.TabStop = false;
            this.Btn_Company.Text = "Sociétés";
            this.Btn_Company.Text2SubTextSpacing = 0;
            this.Btn_Company.TextBlink = false;
            this.Btn_Company.TextBlinkInterval = 700;
            this.Btn_Company.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Company.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Company.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Company.TextShadowDepth = 0;
            this.Btn_Company.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_Company.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_Company.TopRound = true;
            this.Btn_Company.UnCheckedToolTip = "";
            this.Btn_Company.UnChekedImage = null;
            // 
            // glassBtn1
            // 
            this.glassBtn1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.glassBtn1.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.glassBtn1.BackColor = System.Drawing.Color.Transparent;
            this.glassBtn1.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassBtn1.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassBtn1.BorderInnerWidth = 1;
            this.glassBtn1.BorderMargin = 5;
            this.glassBtn1.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.glassBtn1.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.glassBtn1.BorderOuterWidth = 1;
            this.glassBtn1.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.glassBtn1.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.glassBtn1.BottomRound = true;
            this.glassBtn1.Checked = true;
            this.glassBtn1.CheckedToolTip = "";
            this.glassBtn1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassBtn1.CornerAngle = 5;
            this.glassBtn1.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.glassBtn1.DisableImage = null;
            this.glassBtn1.Dock = System.Windows.Forms.DockStyle.Right;
            this.glassBtn1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassBtn1.GlowColor = System.Drawing.Color.White;
            this.glassBtn1.Image = ((System.Drawing.Bitmap)(resources.GetObject("glassBtn1.Image")));
            this.glassBtn1.Image2TextSpacing = 0;
            this.glassBtn1.ImageBlink = false;
            this.glassBtn1.ImageBlinkInterval = 200;
            this.glassBtn1.Location = new System.Drawing.Point(962, 0);
            this.glassBtn1.Name = "glassBtn1";
            this.glassBtn1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassBtn1.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.glassBtn1.Size = new System.Drawing.Size(46, 50);
            this.glassBtn1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassBtn1.Style = GlassCtrl.TStyle.Vista;
            this.glassBtn1.SubText = "";
            this.glassBtn1.SubTextColor = System.Drawing.Color.Black;
            this.glassBtn1.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.glassBtn1.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassBtn1.SubTextShadowDepth = 0;
            this.glassBtn1.TabIndex = 32;
            this.glassBtn1.TabStop = false;
            this.glassBtn1.Text = "Aide";
            this.glassBtn1.Text2SubTextSpacing = 0;
            this.glassBtn1.TextBlink = false;
            this.glassBtn1.TextBlinkInterval = 700;
            this.glassBtn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.glassBtn1.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.glassBtn1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassBtn1.TextShadowDepth = 0;
            this.glassBtn1.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.glassBtn1.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.glassBtn1.TopRound = true;
            this.glassBtn1.UnCheckedToolTip = "";
            this.glassBtn1.UnChekedImage = null;
            this.glassBtn1.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
            // 
            // Btn_People
            // 
            this.Btn_People.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_People.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_People.BackColor = System.Drawing.Color.Transparent;
            this.Btn_People.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_People.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_People.BorderInnerWidth = 1;
            this.Btn_People.BorderMargin = 5;
            this.Btn_People.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_People.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.Btn_People.BorderOuterWidth = 1;
            this.Btn_People.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.Btn_People.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
            this.Btn_People.BottomRound = true;
            this.Btn_People.Checked = true;
            this.Btn_People.CheckedToolTip = "";
            this.Btn_People.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_People.CornerAngle = 5;
            this.Btn_People.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_People.DisableImage = null;
            this.Btn_People.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_People.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_People.GlowColor = System.Drawing.Color.White;
            this.Btn_People.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_People.Image")));
            this.Btn_People.Image2TextSpacing = 0;
            this.Btn_People.ImageBlink = false;
            this.Btn_People.ImageBlinkInterval = 200;
            this.Btn_People.Location = new System.Drawing.Point(0, 0);
            this.Btn_People.Name = "Btn_People";
            this.Btn_People.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_People.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_People.Size = new System.Drawing.Size(90, 50);
            this.Btn_People.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_People.Style = GlassCtrl.TStyle.Vista;
            this.Btn_People.SubText = "";
            this.Btn_People.SubTextColor = System.Drawing.Color.Black;
            this.Btn_People.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_People.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_People.SubTextShadowDepth = 0;
            this.Btn_People.TabIndex = 35;
            this.Btn_People.TabStop = false;
            this.Btn_People.Text = "Personnes";
            this.Btn_People.Text2SubTextSpacing = 0;
            this.Btn_People.TextBlink = false;
            this.Btn_People.TextBlinkInterval = 700;
            this.Btn_People.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_People.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_People.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_People.TextShadowDepth = 1;
            this.Btn_People.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.Btn_People.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.Btn_People.TopRound = true;
            this.Btn_People.UnCheckedToolTip = "";
            this.Btn_People.UnChekedImage = null;
            // 
            // Timer_Shareware
            // 
            this.Timer_Shareware.Interval = 1000;
            this.Timer_Shareware.Tick += new System.EventHandler(this.Timer_Shareware_Tick);
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File_Open,
            this.Menu_File_Close,
            this.Menu_File_Create,
            this.Menu_File_Edit,
            this.Menu_File_Delete,
            this.toolStripSeparator8,
            this.Menu_File_AutoOpen,
            this.Menu_Sep_File,
            this.Menu_File_LaunchWebSite,
            this.Menu_Sep_AutoOpen,
            this.Menu_File_Properties,
            this.toolStripSeparator3,
            this.Menu_File_Printer,
            this.Menu_File_Scanner,
            this.toolStripMenuItem4,
            this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(54, 20);
            this.Menu_File.Text = "&Fichier";
            this.Menu_File.DropDownOpening += new System.EventHandler(this.Menu_File_DropDownOpening);
            // 
            // Menu_File_Open
            // 
            this.Menu_File_Open.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Open.Image")));
            this.Menu_File_Open.Name = "Menu_File_Open";
            this.Menu_File_Open.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Open.Text = "Ouvrir un dossier";
            this.Menu_File_Open.Click += new System.EventHandler(this.Menu_File_Open_Click);
            // 
            // Menu_File_Close
            // 
            this.Menu_File_Close.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Close.Image")));
            this.Menu_File_Close.Name = "Menu_File_Close";
            this.Menu_File_Close.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Close.Text = "Fermer le dossier";
            this.Menu_File_Close.Click += new System.EventHandler(this.Menu_File_Close_Click);
            // 
            // Menu_File_Create
            // 
            this.Menu_File_Create.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Create.Image")));
            this.Menu_File_Create.Name = "Menu_File_Create";
            this.Menu_File_Create.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Create.Text = "Créer un dossier";
            this.Menu_File_Create.Click += new System.EventHandler(this.Menu_File_Create_Click);
            // 
            // Menu_File_Edit
            // 
            this.Menu_File_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Edit.Image")));
            this.Menu_File_Edit.Name = "Menu_File_Edit";
            this.Menu_File_Edit.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Edit.Text = "Modifier le dossier";
            this.Menu_File_Edit.Click += new System.EventHandler(this.Menu_File_Edit_Click);
            // 
            // Menu_File_Delete
            // 
            this.Menu_File_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Delete.Image")));
            this.Menu_File_Delete.Name = "Menu_File_Delete";
            this.Menu_File_Delete.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Delete.Text = "Supprimer le dossier";
            this.Menu_File_Delete.Click += new System.EventHandler(this.Menu_File_Delete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_File_AutoOpen
            // 
            this.Menu_File_AutoOpen.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_AutoOpen.Image")));
            this.Menu_File_AutoOpen.Name = "Menu_File_AutoOpen";
            this.Menu_File_AutoOpen.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_AutoOpen.Text = "Ouverture automatique";
            // 
            // Menu_Sep_File
            // 
            this.Menu_Sep_File.Name = "Menu_Sep_File";
            this.Menu_Sep_File.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_File_LaunchWebSite
            // 
            this.Menu_File_LaunchWebSite.Checked = true;
            this.Menu_File_LaunchWebSite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_File_LaunchWebSite.Name = "Menu_File_LaunchWebSite";
            this.Menu_File_LaunchWebSite.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_LaunchWebSite.Text = "Site web du logiciel au démarrage";
            this.Menu_File_LaunchWebSite.Click += new System.EventHandler(this.Menu_File_LaunchWebSite_Click);
            // 
            // Menu_Sep_AutoOpen
            // 
            this.Menu_Sep_AutoOpen.Name = "Menu_Sep_AutoOpen";
            this.Menu_Sep_AutoOpen.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_File_Properties
            // 
            this.Menu_File_Properties.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Properties.Image")));
            this.Menu_File_Properties.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Properties.Name = "Menu_File_Properties";
            this.Menu_File_Properties.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Properties.Text = "&Propriétés";
            this.Menu_File_Properties.Click += new System.EventHandler(this.Menu_File_Properties_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_File_Printer
            // 
            this.Menu_File_Printer.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Printer.Image")));
            this.Menu_File_Printer.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Printer.Name = "Menu_File_Printer";
            this.Menu_File_Printer.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Printer.Text = "Configuration de l\'&imprimante";
            this.Menu_File_Printer.Visible = false;
            this.Menu_File_Printer.Click += new System.EventHandler(this.Menu_File_Printer_Click);
            // 
            // Menu_File_Scanner
            // 
            this.Menu_File_Scanner.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Scanner.Image")));
            this.Menu_File_Scanner.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Scanner.Name = "Menu_File_Scanner";
            this.Menu_File_Scanner.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Scanner.Text = "Configuration du &scanner";
            this.Menu_File_Scanner.Click += new System.EventHandler(this.Menu_File_Scanner_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_File_Exit.Image")));
            this.Menu_File_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new System.Drawing.Size(252, 22);
            this.Menu_File_Exit.Text = "&Quitter";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_Parameters
            // 
            this.Menu_Parameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Parameters_Category,
            this.Menu_Parameters_Anniversary,
            this.Menu_Parameters_SaintsDays,
            this.Menu_Parameters_PublicHolidays,
            this.Menu_Parameters_FrenchScoolHolidays,
            this.Menu_Parameters_InfosDays});
            this.Menu_Parameters.Name = "Menu_Parameters";
            this.Menu_Parameters.Size = new System.Drawing.Size(78, 20);
            this.Menu_Parameters.Text = "&Paramètres";
            // 
            // Menu_Parameters_Category
            // 
            this.Menu_Parameters_Category.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Category.Image")));
            this.Menu_Parameters_Category.Name = "Menu_Parameters_Category";
            this.Menu_Parameters_Category.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_Category.Tag = "1";
            this.Menu_Parameters_Category.Text = "&Catégories";
            // 
            // Menu_Parameters_Anniversary
            // 
            this.Menu_Parameters_Anniversary.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_Anniversary.Image")));
            this.Menu_Parameters_Anniversary.Name = "Menu_Parameters_Anniversary";
            this.Menu_Parameters_Anniversary.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_Anniversary.Tag = "1";
            this.Menu_Parameters_Anniversary.Text = "&Anniversaires";
            // 
            // Menu_Parameters_SaintsDays
            // 
            this.Menu_Parameters_SaintsDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_SaintsDays.Image")));
            this.Menu_Parameters_SaintsDays.Name = "Menu_Parameters_SaintsDays";
            this.Menu_Parameters_SaintsDays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_SaintsDays.Tag = "1";
            this.Menu_Parameters_SaintsDays.Text = "&Saints du jour";
            // 
            // Menu_Parameters_PublicHolidays
            // 
            this.Menu_Parameters_PublicHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_PublicHolidays.Image")));
            this.Menu_Parameters_PublicHolidays.Name = "Menu_Parameters_PublicHolidays";
            this.Menu_Parameters_PublicHolidays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_PublicHolidays.Tag = "1";
            this.Menu_Parameters_PublicHolidays.Text = "&Jours fériés";
            // 
            // Menu_Parameters_FrenchScoolHolidays
            // 
            this.Menu_Parameters_FrenchScoolHolidays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_FrenchScoolHolidays.Image")));
            this.Menu_Parameters_FrenchScoolHolidays.Name = "Menu_Parameters_FrenchScoolHolidays";
            this.Menu_Parameters_FrenchScoolHolidays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_FrenchScoolHolidays.Tag = "1";
            this.Menu_Parameters_FrenchScoolHolidays.Text = "&Vacances scolaires";
            // 
            // Menu_Parameters_InfosDays
            // 
            this.Menu_Parameters_InfosDays.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Parameters_InfosDays.Image")));
            this.Menu_Parameters_InfosDays.Name = "Menu_Parameters_InfosDays";
            this.Menu_Parameters_InfosDays.Size = new System.Drawing.Size(183, 22);
            this.Menu_Parameters_InfosDays.Tag = "1";
            this.Menu_Parameters_InfosDays.Text = "&Informations du jour";
            // 
            // Menu_Reports
            // 
            this.Menu_Reports.Name = "Menu_Reports";
            this.Menu_Reports.Size = new System.Drawing.Size(82, 20);
            this.Menu_Reports.Text = "&Impressions";
            // 
            // Menu_Tools
            // 
            this.Menu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Backup,
            this.Menu_Tools_Backup_sep,
            this.Menu_Tools_Import,
            this.Menu_Tools_Export});
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Size = new System.Drawing.Size(50, 20);
            this.Menu_Tools.Text = "&Outils";
            // 
            // Menu_Tools_Backup
            // 
            this.Menu_Tools_Backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Backup_Save,
            this.Menu_Tools_Backup_Restore,
            this.toolStripMenuItem3,
            this.Menu_Tools_Backup_Repare,
            this.Menu_Tools_Data_SepLocation,
            this.Menu_Tools_Data_Location,
            this.toolStripSeparator1,
            this.Menu_Tools_Backup_Log,
            this.toolStripMenuItem8,
            this.Menu_Tools_Data_EraseAll});
            this.Menu_Tools_Backup.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup.Image")));
            this.Menu_Tools_Backup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            this.Menu_Tools_Backup.Size = new System.Drawing.Size(213, 22);
            this.Menu_Tools_Backup.Text = "&Base de données";
            // 
            // Menu_Tools_Backup_Save
            // 
            this.Menu_Tools_Backup_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Save.Image")));
            this.Menu_Tools_Backup_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            this.Menu_Tools_Backup_Save.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Save.Text = "&Sauvegarde";
            this.Menu_Tools_Backup_Save.Click += new System.EventHandler(this.Menu_Tools_Backup_Save_Click);
            // 
            // Menu_Tools_Backup_Restore
            // 
            this.Menu_Tools_Backup_Restore.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Restore.Image")));
            this.Menu_Tools_Backup_Restore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            this.Menu_Tools_Backup_Restore.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Restore.Text = "&Restauration";
            this.Menu_Tools_Backup_Restore.Click += new System.EventHandler(this.Menu_Tools_Backup_Restore_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Repare
            // 
            this.Menu_Tools_Backup_Repare.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Repare.Image")));
            this.Menu_Tools_Backup_Repare.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            this.Menu_Tools_Backup_Repare.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
            this.Menu_Tools_Backup_Repare.Click += new System.EventHandler(this.Menu_Tools_Backup_Repare_Click);
            // 
            // Menu_Tools_Data_SepLocation
            // 
            this.Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
            this.Menu_Tools_Data_SepLocation.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_Location
            // 
            this.Menu_Tools_Data_Location.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_Location.Image")));
            this.Menu_Tools_Data_Location.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            this.Menu_Tools_Data_Location.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_Location.Text = "&Localisation de données";
            this.Menu_Tools_Data_Location.Click += new System.EventHandler(this.Menu_Tools_Data_Location_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Log
            // 
            this.Menu_Tools_Backup_Log.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Backup_Log.Image")));
            this.Menu_Tools_Backup_Log.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            this.Menu_Tools_Backup_Log.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Log.Text = "&Journal";
            this.Menu_Tools_Backup_Log.Click += new System.EventHandler(this.Menu_Tools_Backup_Log_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_EraseAll
            // 
            this.Menu_Tools_Data_EraseAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Data_EraseAll.Image")));
            this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            this.Menu_Tools_Data_EraseAll.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
            this.Menu_Tools_Data_EraseAll.Click += new System.EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            // 
            // Menu_Tools_Backup_sep
            // 
            this.Menu_Tools_Backup_sep.Name = "Menu_Tools_Backup_sep";
            this.Menu_Tools_Backup_sep.Size = new System.Drawing.Size(210, 6);
            this.Menu_Tools_Backup_sep.Visible = false;
            // 
            // Menu_Tools_Import
            // 
            this.Menu_Tools_Import.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Import.Image")));
            this.Menu_Tools_Import.Name = "Menu_Tools_Import";
            this.Menu_Tools_Import.Size = new System.Drawing.Size(213, 22);
            this.Menu_Tools_Import.Text = "&Importation (format texte)";
            this.Menu_Tools_Import.Visible = false;
            // 
            // Menu_Tools_Export
            // 
            this.Menu_Tools_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Tools_Export_Address});
            this.Menu_Tools_Export.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export.Image")));
            this.Menu_Tools_Export.Name = "Menu_Tools_Export";
            this.Menu_Tools_Export.Size = new System.Drawing.Size(213, 22);
            this.Menu_Tools_Export.Text = "&Exportation (format texte)";
            this.Menu_Tools_Export.Visible = false;
            // 
            // Menu_Tools_Export_Address
            // 
            this.Menu_Tools_Export_Address.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tools_Export_Address.Image")));
            this.Menu_Tools_Export_Address.Name = "Menu_Tools_Export_Address";
            this.Menu_Tools_Export_Address.Size = new System.Drawing.Size(120, 22);
            this.Menu_Tools_Export_Address.Text = "&Adresses";
            // 
            // Menu_Registration
            // 
            this.Menu_Registration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Registration_OnLine,
            this.Menu_Registration_Mail,
            this.toolStripMenuItem1,
            this.Menu_Registration_Key});
            this.Menu_Registration.Name = "Menu_Registration";
            this.Menu_Registration.Size = new System.Drawing.Size(99, 20);
            this.Menu_Registration.Text = "&Enregistrement";
            this.Menu_Registration.Visible = false;
            // 
            // Menu_Registration_OnLine
            // 
            this.Menu_Registration_OnLine.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_OnLine.Image")));
            this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            this.Menu_Registration_OnLine.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_OnLine.Text = "En ligne (Carte bleu ou compte Paypal)";
            this.Menu_Registration_OnLine.Click += new System.EventHandler(this.Menu_Registration_OnLine_Click);
            // 
            // Menu_Registration_Mail
            // 
            this.Menu_Registration_Mail.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Mail.Image")));
            this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            this.Menu_Registration_Mail.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
            this.Menu_Registration_Mail.Visible = false;
            this.Menu_Registration_Mail.Click += new System.EventHandler(this.Menu_Registration_Mail_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(277, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // Menu_Registration_Key
            // 
            this.Menu_Registration_Key.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Registration_Key.Image")));
            this.Menu_Registration_Key.Name = "Menu_Registration_Key";
            this.Menu_Registration_Key.Size = new System.Drawing.Size(280, 22);
            this.Menu_Registration_Key.Text = "Saisie de la clé de déblocage";
            this.Menu_Registration_Key.Click += new System.EventHandler(this.Menu_Registration_Key_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Help_Doc,
            this.Menu_Help_WebSite,
            this.toolStripSeparator6,
            this.Menu_Help_Update,
            this.Menu_Help_Update_Separator,
            this.Menu_Help_About,
            this.Menu_Help_Advertisement_Sep,
            this.Menu_Help_Advertisement,
            this.Menu_Help_NotShowPromo});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(24, 20);
            this.Menu_Help.Text = "?";
            this.Menu_Help.DropDownOpening += new System.EventHandler(this.Menu_Help_DropDownOpening);
            // 
            // Menu_Help_Doc
            // 
            this.Menu_Help_Doc.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Doc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Doc.Image")));
            this.Menu_Help_Doc.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Doc.Name = "Menu_Help_Doc";
            this.Menu_Help_Doc.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Doc.Text = "&Documentation";
            this.Menu_Help_Doc.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
            // 
            // Menu_Help_WebSite
            // 
            this.Menu_Help_WebSite.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_WebSite.Image")));
            this.Menu_Help_WebSite.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            this.Menu_Help_WebSite.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_WebSite.Text = "&Site web";
            this.Menu_Help_WebSite.Click += new System.EventHandler(this.Menu_Help_WebSite_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_Update
            // 
            this.Menu_Help_Update.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Update.Image")));
            this.Menu_Help_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update.Name = "Menu_Help_Update";
            this.Menu_Help_Update.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
            this.Menu_Help_Update.Click += new System.EventHandler(this.Menu_Help_Update_Click);
            // 
            // Menu_Help_Update_Separator
            // 
            this.Menu_Help_Update_Separator.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
            this.Menu_Help_Update_Separator.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_About
            // 
            this.Menu_Help_About.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_About.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_About.Image")));
            this.Menu_Help_About.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_About.Text = "&A propos";
            this.Menu_Help_About.Click += new System.EventHandler(this.Menu_Help_About_Click);
            // 
            // Menu_Help_Advertisement_Sep
            // 
            this.Menu_Help_Advertisement_Sep.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Advertisement_Sep.Name = "Menu_Help_Advertisement_Sep";
            this.Menu_Help_Advertisement_Sep.Size = new System.Drawing.Size(278, 6);
            // 
            // Menu_Help_Advertisement
            // 
            this.Menu_Help_Advertisement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Help_Advertisement.Image")));
            this.Menu_Help_Advertisement.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Advertisement.Name = "Menu_Help_Advertisement";
            this.Menu_Help_Advertisement.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_Advertisement.Text = "Autres logiciels";
            this.Menu_Help_Advertisement.Click += new System.EventHandler(this.Menu_Help_Advertisement_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Parameters,
            this.Menu_Reports,
            this.Menu_Tools,
            this.Menu_Registration,
            this.Menu_Help});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1008, 24);
            this.MainMenu.TabIndex = 4;
            this.MainMenu.Text = "menuStrip1";
            // 
            // Timer_Opacity
            // 
            this.Timer_Opacity.Interval = 1;
            this.Timer_Opacity.Tick += new System.EventHandler(this.Timer_Opacity_Tick);
            // 
            // Timer_CheckVersion
            // 
            this.Timer_CheckVersion.Interval = 2000;
            this.Timer_CheckVersion.Tick += new System.EventHandler(this.Timer_CheckVersion_Tick);
            // 
            // AgendaWeekEventsCtrl
            // 
            this.AgendaWeekEventsCtrl.AnniversaryManaged = true;
            this.AgendaWeekEventsCtrl.AnniversaryVisible = true;
            this.AgendaWeekEventsCtrl.AutoScroll = true;
            this.AgendaWeekEventsCtrl.BackColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorDaysTitles1 = System.Drawing.Color.PapayaWhip;
            this.AgendaWeekEventsCtrl.ColorDaysTitles2 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorTitleBtn1 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ColorTitleBtn2 = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.ConfigEnabled = false;
            this.AgendaWeekEventsCtrl.ControlAnniversary = null;
            this.AgendaWeekEventsCtrl.ControlCategory = null;
            this.AgendaWeekEventsCtrl.ControlFrenchScoolHolidays = null;
            this.AgendaWeekEventsCtrl.ControlInfosDays = null;
            this.AgendaWeekEventsCtrl.ControlNextWeek = null;
            this.AgendaWeekEventsCtrl.ControlPreviousWeek = null;
            this.AgendaWeekEventsCtrl.ControlPrintWeek = null;
            this.AgendaWeekEventsCtrl.ControlPublicHolidays = null;
            this.AgendaWeekEventsCtrl.ControlSaintsDays = null;
            this.AgendaWeekEventsCtrl.Date = new System.DateTime(2013, 6, 11, 18, 14, 5, 655);
            this.AgendaWeekEventsCtrl.DaysColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.DaysMinWidth = 138;
            this.AgendaWeekEventsCtrl.DaysSpaceColor = System.Drawing.Color.Silver;
            this.AgendaWeekEventsCtrl.DaysSpaceWidth = 1;
            this.AgendaWeekEventsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgendaWeekEventsCtrl.FirstHour = 7;
            this.AgendaWeekEventsCtrl.HourPixelSize = 55;
            this.AgendaWeekEventsCtrl.LastHour = 22;
            this.AgendaWeekEventsCtrl.Location = new System.Drawing.Point(0, 74);
            this.AgendaWeekEventsCtrl.MenuAnniversary = this.Menu_Parameters_Anniversary;
            this.AgendaWeekEventsCtrl.MenuCategory = this.Menu_Parameters_Category;
            this.AgendaWeekEventsCtrl.MenuFrenchScoolHolidays = this.Menu_Parameters_FrenchScoolHolidays;
            this.AgendaWeekEventsCtrl.MenuInfosDays = this.Menu_Parameters_InfosDays;
            this.AgendaWeekEventsCtrl.MenuPrintWeek = this.Menu_Agenda_Report;
            this.AgendaWeekEventsCtrl.MenuPublicHolidays = this.Menu_Parameters_PublicHolidays;
            this.AgendaWeekEventsCtrl.MenuSaintsDays = this.Menu_Parameters_SaintsDays;
            this.AgendaWeekEventsCtrl.Name = "AgendaWeekEventsCtrl";
            this.AgendaWeekEventsCtrl.NoWorkSaturday = true;
            this.AgendaWeekEventsCtrl.NoWorkSunday = true;
            this.AgendaWeekEventsCtrl.Size = new System.Drawing.Size(1008, 633);
            this.AgendaWeekEventsCtrl.TabIndex = 267;
            this.AgendaWeekEventsCtrl.TabStop = false;
            this.AgendaWeekEventsCtrl.TimeScaleColor = System.Drawing.Color.WhiteSmoke;
            this.AgendaWeekEventsCtrl.TimeScaleSpaceWidth = 0;
            this.AgendaWeekEventsCtrl.TitleVisible = true;
            this.AgendaWeekEventsCtrl.WorkAreaColor = System.Drawing.Color.White;
            this.AgendaWeekEventsCtrl.WorkAreaFirstHour = 8;
            this.AgendaWeekEventsCtrl.WorkAreaLastHour = 18;
            this.AgendaWeekEventsCtrl.WorkAreaVisible = true;
            // 
            // UpdateVersionBtnCtrl
            // 
            this.UpdateVersionBtnCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UpdateVersionBtnCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.UpdateVersionBtnCtrl.IsNewVersion = false;
            this.UpdateVersionBtnCtrl.Location = new System.Drawing.Point(705, 0);
            this.UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
            this.UpdateVersionBtnCtrl.Size = new System.Drawing.Size(230, 24);
            this.UpdateVersionBtnCtrl.TabIndex = 266;
            this.UpdateVersionBtnCtrl.VersionChecked = false;
            this.UpdateVersionBtnCtrl.ClickToUpdate += new MiscCtrl.UpdateVersionBtnCtrl.ClickToUpdateHandler(this.Menu_Help_Update_Click);
            this.UpdateVersionBtnCtrl.AfterCheck += new MiscCtrl.UpdateVersionBtnCtrl.AfterCheckHandler(this.UpdateVersionBtnCtrl_AfterCheck);
            // 
            // Btn_Erase_Demo_Data
            // 
            this.Btn_Erase_Demo_Data.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Erase_Demo_Data.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Erase_Demo_Data.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Erase_Demo_Data.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Erase_Demo_Data.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Erase_Demo_Data.BorderInnerWidth = 0;
            this.Btn_Erase_Demo_Data.BorderMargin = 0;
            this.Btn_Erase_Demo_Data.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Erase_Demo_Data.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Erase_Demo_Data.BorderOuterWidth = 0;
            this.Btn_Erase_Demo_Data.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Erase_Demo_Data.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Erase_Demo_Data.BottomRound = true;
            this.Btn_Erase_Demo_Data.Checked = true;
            this.Btn_Erase_Demo_Data.CheckedToolTip = "";
            this.Btn_Erase_Demo_Data.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Erase_Demo_Data.CornerAngle = 0;
            this.Btn_Erase_Demo_Data.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Erase_Demo_Data.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Erase_Demo_Data.DisableImage = null;
            this.Btn_Erase_Demo_Data.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Erase_Demo_Data.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Btn_Erase_Demo_Data.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.Btn_Erase_Demo_Data.Image = null;
            this.Btn_Erase_Demo_Data.Image2TextSpacing = 0;
            this.Btn_Erase_Demo_Data.ImageBlink = false;
            this.Btn_Erase_Demo_Data.ImageBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.Location = new System.Drawing.Point(665, 0);
            this.Btn_Erase_Demo_Data.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
            this.Btn_Erase_Demo_Data.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Erase_Demo_Data.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Erase_Demo_Data.Size = new System.Drawing.Size(328, 24);
            this.Btn_Erase_Demo_Data.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Erase_Demo_Data.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Erase_Demo_Data.SubText = "";
            this.Btn_Erase_Demo_Data.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Erase_Demo_Data.SubTextFont = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.Btn_Erase_Demo_Data.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Erase_Demo_Data.SubTextShadowDepth = 0;
            this.Btn_Erase_Demo_Data.TabIndex = 60;
            this.Btn_Erase_Demo_Data.TabStop = false;
            this.Btn_Erase_Demo_Data.Text = "Cliquez-ici pour supprimer les données de démonstration";
            this.Btn_Erase_Demo_Data.Text2SubTextSpacing = 0;
            this.Btn_Erase_Demo_Data.TextBlink = false;
            this.Btn_Erase_Demo_Data.TextBlinkInterval = 700;
            this.Btn_Erase_Demo_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Erase_Demo_Data.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Erase_Demo_Data.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Erase_Demo_Data.TextShadowDepth = 1;
            this.Btn_Erase_Demo_Data.TopColor1 = System.Drawing.Color.White;
            this.Btn_Erase_Demo_Data.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Erase_Demo_Data.TopRound = true;
            this.Btn_Erase_Demo_Data.UnCheckedToolTip = "";
            this.Btn_Erase_Demo_Data.UnChekedImage = null;
            this.Btn_Erase_Demo_Data.Visible = false;
            this.Btn_Erase_Demo_Data.Click += new System.EventHandler(this.Btn_Erase_Demo_Data_Click);
            // 
            // Menu_Help_NotShowPromo
            // 
            this.Menu_Help_NotShowPromo.Checked = true;
            this.Menu_Help_NotShowPromo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_Help_NotShowPromo.Name = "Menu_Help_NotShowPromo";
            this.Menu_Help_NotShowPromo.Size = new System.Drawing.Size(281, 22);
            this.Menu_Help_NotShowPromo.Text = "Ne pas afficher la fenêtre de promotion";
            this.Menu_Help_NotShowPromo.Click += new System.EventHandler(this.Menu_Help_NotShowPromo_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.AgendaWeekEventsCtrl);
            this.Controls.Add(this.UpdateVersionBtnCtrl);
            this.Controls.Add(this.Btn_Erase_Demo_Data);
            this.Controls.Add(this.Pan_ButtonBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainMenu);
            this.MinimumSize = new System.Drawing.Size(WM_USER, 768);
            this.Name = "fMain";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Activated += new System.EventHandler(this.fMain_Activated);
            this.Load += new System.EventHandler(this.fMain_Load);
            this.Resize += new System.EventHandler(this.fMain_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MenuStrip_Reports.ResumeLayout(false);
            this.Pan_ButtonBar.ResumeLayout(false);
            this.glassPanel1.ResumeLayout(false);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ToolStripStatusLabel Lab_StatusBar_Copyright;
        private StatusStrip statusStrip1;
        private Timer Timer_Start;
        private GlassBtn Btn_Contract;
        private Panel Pan_ButtonBar;
        private GlassBtn Btn_Company;
        private GlassBtn glassBtn1;
        private Timer Timer_Shareware;
        private GlassPanel glassPanel1;
        private GlassBtn Btn_Query;
        private GlassBtn Btn_Reports;
        private ContextMenuStrip MenuStrip_Reports;
        private GlassBtn Btn_People;
        private GlassBtn Btn_Charts;

        #region MenuStrip
        private ToolStripMenuItem Menu_File;
        private ToolStripMenuItem Menu_File_Properties;
        private ToolStripMenuItem Menu_File_Printer;
        private ToolStripMenuItem Menu_File_Scanner;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem Menu_File_Exit;
        private ToolStripMenuItem Menu_Parameters;
        private ToolStripMenuItem Menu_Reports;
        private ToolStripMenuItem Menu_Tools;
        private ToolStripMenuItem Menu_Tools_Backup;
        private ToolStripMenuItem Menu_Tools_Backup_Save;
        private ToolStripMenuItem Menu_Tools_Backup_Restore;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem Menu_Tools_Backup_Repare;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Tools_Backup_Log;
        private ToolStripSeparator Menu_Tools_Backup_sep;
        private ToolStripMenuItem Menu_Tools_Import;
        private ToolStripMenuItem Menu_Registration;
        private ToolStripMenuItem Menu_Registration_OnLine;
        private ToolStripMenuItem Menu_Registration_Mail;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Registration_Key;
        private ToolStripMenuItem Menu_Help;
        private ToolStripMenuItem Menu_Help_Doc;
        private ToolStripMenuItem Menu_Help_WebSite;
        private ToolStripMenuItem Menu_Help_About;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolTip ToolTip_Std; 
        #endregion

        private ToolStripMenuItem Menu_Reports_Custom;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator Menu_Reports_SepCustom;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem Menu_Tools_Data_EraseAll;

        private GlassBtn Btn_Erase_Demo_Data;
        private ToolStripMenuItem Menu_File_Open;
        private ToolStripMenuItem Menu_File_Close;
        private ToolStripMenuItem Menu_File_Create;
        private ToolStripMenuItem Menu_File_Edit;
        private ToolStripMenuItem Menu_File_Delete;
        private ToolStripSeparator Menu_Sep_File;
        private ToolStripMenuItem Menu_File_AutoOpen;
        private ToolStripSeparator Menu_Sep_AutoOpen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator Menu_Tools_Data_SepLocation;
        private ToolStripMenuItem Menu_Tools_Data_Location;
        private Timer Timer_Opacity;
        private GlassBtn Btn_Search;
        private ToolStripMenuItem Menu_Tools_Export;
        private ToolStripMenuItem Menu_Tools_Export_Address;
        private ToolStripSeparator Menu_Help_Advertisement_Sep;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem Menu_Help_Update;
        private UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        private Timer Timer_CheckVersion;
        private ToolStripSeparator Menu_Help_Update_Separator;
        private ToolStripMenuItem Menu_Help_Advertisement;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem Menu_File_LaunchWebSite;
        #region Agenda
        private SmartOrg.Components.AgendaWeekEventsCtrl AgendaWeekEventsCtrl;
        private ToolStripMenuItem Menu_Parameters_Category;
        private ToolStripMenuItem Menu_Parameters_Anniversary;
        private ToolStripMenuItem Menu_Parameters_SaintsDays;
        private ToolStripMenuItem Menu_Parameters_PublicHolidays;
        private ToolStripMenuItem Menu_Parameters_FrenchScoolHolidays;
        private ToolStripMenuItem Menu_Parameters_InfosDays;
        private ToolStripMenuItem Menu_Agenda_Report;
        #endregion Agenda

        private ToolStripMenuItem Menu_Help_NotShowPromo;
    }
}
