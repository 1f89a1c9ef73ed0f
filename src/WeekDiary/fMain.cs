/*
 * Main window of a weekly agenda program. The constructor and the Load handler advance a splash
 * gauge while they resolve the data location, pick the settings store, prepare the database and
 * read the shareware state; the form then fades in and two timers run the deferred startup work,
 * including promotion pages, the update check and auto-opening a user file. The open user file is
 * held in AppLib.AppData.Id_File, where -1 means none. OpenFile, CloseFile and InitializeFile
 * change it, then RefreshAllMainForm reaches ControlsState, which enables or disables the
 * file-dependent menus, buttons and agenda control. WndProc accepts WM_USER messages carrying an
 * agenda event id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.IO;

using System.Globalization;
using System.Threading;

using CommonLib;
using DataBaseLib;
using FastReport;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using GfxLib;
using PrintersLib;
using ScannerLib;
using SmartOrg;
using CommonForm;
using System.ComponentModel;

namespace WeekDiary
{
    public partial class fMain : System.Windows.Forms.Form
    {
        #region Constants

        /// <summary>
        /// Standard Win32 WM_USER message base. WndProc treats a message with exactly this code as
        /// a request to show the agenda event whose id is in WParam.
        /// </summary>
        public const int WM_USER = 0x0400;

        #endregion


        #region Zone de déclaration

        /// <summary>
        /// Counts shareware timer ticks during which a form of the application is active; it is
        /// reset to 0 once it equals SharewareLib.Data.TimeCount.
        /// </summary>
        System.Int32 MinuteCount = 0;

        /// <summary>
        /// Stays true until the first Timer_Start tick has done its one-time startup work.
        /// OnFormClosing saves nothing while it is true, and fMain_Activated repositions controls
        /// only while it is true.
        /// </summary>
        System.Boolean Start = true;
        /// <summary>
        /// Reentrancy guard for WndProc: while a message is being handled, nested messages skip the
        /// custom handling and go straight to base.WndProc.
        /// </summary>
        System.Boolean WndProcRunning = false;
        /// <summary>
        /// Set in fMain_Load when the database file did not exist yet. It triggers loading demo
        /// data and choosing the first-launch web page in Timer_Start_Tick.
        /// </summary>
        System.Boolean FirstLaunch = false;

        System.DateTime AgendaDate = System.DateTime.Now;
        
        /// <summary>
        /// Post-incremented at each startup step. Three steps in the constructor and ten in
        /// fMain_Load give 13 values, 0 through 12, which matches GaugeMax.
        /// </summary>
        System.Int32 SplashGaugeValue = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// The new() constructor of the fMain class
        /// </summary>
        public fMain()
        {
            // The scale factor must be known before InitializeComponent, because the controls it
            // builds are rescaled right after it.
            GfxLib.Screen.InitScaleFactor();

            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 12;

            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            // Processes pending messages so the splash screen can repaint between the slow startup
            // steps.
            Application.DoEvents();

            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            Application.DoEvents();

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Applies the scale factor to every control and component created by
            // InitializeComponent, so it must follow that call.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            Application.DoEvents();

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);

            Lab_StatusBar_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();

            CommonLib.Event.LastClick = DateTime.Now;
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Form initialization.
        /// </summary>
        private void fMain_Load(System.Object sender, System.EventArgs e)
        {
            // Accumulates "[n]" step markers so a failure report names the last step reached. For
            // example, an exception in Config.Load leaves S ending in "[12]", and the catch block
            // sends this trail with the message.
            System.String S = "";

            try
            {
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[1]";
                // Only application types other than Organizer fetch online promotion data, and
                // only when an internet connection is detected.
                if (!(Software.App.Type == Software.App.Types.Organizer)) if (NetLib.Internet.IsConnected())  AdsLib.Online.GetData();                
                S += "[2]";

                // Registers the SQLite connection type with FastReport so reports can bind to the
                // SQLite database selected below.
                FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));

                S += "[3]";

                S += "[4]";
                // The data location is resolved in stages: default Root, then any value from the
                // ini file, then forced to the application directory when the program runs from a
                // USB drive, and otherwise refined by the Location lookups.
                AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;

                S += "[5]";
                AppLib.AppData.DataLocationDir = AppLib.Path.GetDataLocationDirFromIniFile(AppLib.AppData.DataLocationDir);

                S += "[6]";
                // The first character of the software path is the drive passed to IsUsb.
                if (CommonLib.Disk.IsUsb(AppLib.Path.Software()[0].ToString()))
                {
                    AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Application;
                }

S += "[7]";
                if (AppLib.AppData.DataLocationDir != AppLib.Path.DataLocationDir.Application)
                {
                    AppLib.AppData.DataLocationDir = AppLib.AppData.Location.GetDataLoc();
                    AppLib.AppData.DataDirectory = AppLib.AppData.Location.GetDataDir();
                }

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[8]";
                // Settings go to the registry by default, but to an XML file when the data lives
                // in the application directory.
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                if (AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application) RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;

                S += "[9]";
                Shareware.Init();

                S += "[10]";
                // A printer configuration failure is only recorded in the trail S; the load
                // continues.
                try
                {
                    PrintersLib.Config.Init();
                }
                catch (System.Exception Exc)
                {
                    S += "[error:PrintersLib.Config.Init():" + Exc.Message + "]";
                }
                S += "[11]";
            // The registration menu is hidden in the designer and shown only for a shareware key.
            if (SharewareLib.Key.IsShareware())
            Menu_Registration.Visible = true;
            
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[12]";
                Config.Load();


                S += "[13]";
                // Restores the saved size and maximized state when that option is set, and always
                // on a netbook-format display.
                if (Config.SaveMainFormPosition || CommonLib.SystemMisc.IsNetBookDisplayFormat()) CommonLib.WinForm.MainFormPosition(this, Config.MainFormMaximized, Config.MainFormWidth, Config.MainFormHeight);

                S += "[14]";
                ControlsPosition();

                S += "[15]";
                this.Text = AppLib.SoftwareDesc.GetTitle();

                S += "[16]";
                DataBaseLib.DB.DataBaseType = DataBaseLib.TDataBaseType.dbt_Sqlite;

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[17]";
                // Must be computed before DataBase.Prepare and DB.Initialization, because after
                // those steps the database file can exist and a new install would no longer be
                // detected.
                FirstLaunch = !System.IO.File.Exists(DataBaseLib.Location.DataBasePath());

                S += "[18]";
                AppLib.DataBase.Prepare();

                S += "[19]";
                DataBaseLib.DB.Initialization();

                S += "[20]";
                // Demo data is written only into a database that was just created.
                if (FirstLaunch) SmartOrg.Data.UpdateDemoData();

                S += "[21]";
                DataBaseLib.DBCustomLab.UseFileId = true;

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[22]";
                DataBaseLib.DBComboBox.UseFileId = true;

                S += "[23]";
                DataBaseLib.UpDate.Execute();

                S += "[24]";
                AppProperties.Set();

                S += "[25]";
                ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[26]";
                // The Reports top-level menu reuses the Btn_Reports context menu as its dropdown,
                // so both show the same items.
                Menu_Reports.DropDown = MenuStrip_Reports;

                S += "[27]";
                ControlsState();

                S += "[28]";
                // RefreshAllMainForm calls ControlsState again and also sets the window title from
                // the open file.
                RefreshAllMainForm();

                S += "[29]";
                // Appends " de " and the short program title to the About item's text.
                Menu_Help_About.Text = Menu_Help_About.Text + " de " + AppLib.SoftwareDesc.GetTitle(false);

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[30]";
                // The splash closes before the fade-in begins. The designer sets Opacity to 0, and
                // Timer_Opacity raises it.
                SplashLib.Splasher.Close();

                S += "[31]";
                Timer_Opacity.Enabled = true;

                S += "[32]";
                // When the stored version number differs from the running one, the web site launch
                // is forced on and promotions are unhidden. The current version is then stored, so
                // this runs once per version.
                if (AppLib.Version.Get() != AppLib.SoftwareDesc.GetVersionToInt())
                {
                    S += "[32.1]";
                    Config.LaunchWebSite = true;
                    S += "[32.2]";
                    AdsLib.Properties.SetHide(false);
                    S += "[32.3]";
                    AppLib.Version.Set();
                }

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();
                S += "[34]";
                // Offline, the update menu items and button are hidden, and the demo-data button
                // is evaluated at once because no AfterCheck will arrive. Online,
                // Timer_CheckVersion fires 2 s later and UpdateVersionBtnCtrl_AfterCheck makes
                // that decision.
                if (!NetLib.Internet.IsConnected())
                {
                    S += "[34.1]";
                    Menu_Help_Update.Visible = false;
                    Menu_Help_Update_Separator.Visible = false;
                    UpdateVersionBtnCtrl.Visible = false;
                    S += "[34.2]";
                    BtnEraseDemoDataState();
                }
                else Timer_CheckVersion.Enabled = true;

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[35]";
                Menu_File_LaunchWebSite.Checked = Config.LaunchWebSite;

                S += "[36]";
                LaunchAgent();

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Application.DoEvents();

                S += "[33]";
                // Timer_Start has a 1 ms interval, so the deferred startup work runs right after
                // Load returns and the form is shown.
                Timer_Start.Enabled = true;
            }
            catch (System.Exception Exc)
            {
                // An access-denied error closes the splash, reports the message and closes the
                // form. Any other error is reported with the step trail and shown to the user, and
                // the fade-in still starts so the window becomes visible.
                if (Exc.Message.IndexOf("E_ACCESSDENIED") != -1)
                {
                    SplashLib.Splasher.Close();
                    SLib.sk.CheckFalsePositive(Exc.Message);
                    this.Close();
                }
                else
                {
                    SplashLib.Splasher.Close();
                    SLib.sk.CheckFalsePositive(Exc.Message + " | " + S);
                    System.Windows.Forms.MessageBox.Show(Exc.Message);
                    Timer_Opacity.Enabled = true;
                }
            }
        }


        private void OnFormClosing(System.Object sender, System.EventArgs e)
        {
            // State is saved only after startup has completed (Start false).
            if (!Start)
            {
                // Aborts the promotion and update-check background threads if they are still
                // running, so they do not outlive the form.
                if (AdsLib.Online.CheckThread != null) if (AdsLib.Online.CheckThread.ThreadState == System.Threading.ThreadState.Running) AdsLib.Online.CheckThread.Abort();                
                if (UpdateVersionBtnCtrl.CheckThread != null) if (UpdateVersionBtnCtrl.CheckThread.ThreadState == System.Threading.ThreadState.Running) UpdateVersionBtnCtrl.CheckThread.Abort();

                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    Config.MainFormMaximized = true;
                }
                else
                {
                    Config.MainFormMaximized = false;
                }
                // Width and height are saved in every case, together with the maximized flag, for
                // MainFormPosition at the next start.
                Config.MainFormHeight = this.Height;
                Config.MainFormWidth = this.Width;

                Config.Save();
                ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);

                // Removes temporary document files and shows the backup reminder before memory is
                // collected.
                DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();

                CommonLib.Dialog.DataBaseBackupInfoMsg();

                CommonLib.GarbageCollector.Collect();
            }
        }

        #region Shareware

        private void Timer_Shareware_Tick(object sender, System.EventArgs e)
        {
            // The timer disables itself at the start of each tick and is re-enabled below only for
            // a shareware key, so a registered copy stops after one tick.
            this.Timer_Shareware.Enabled = false;
            // Only ticks where some application form is active are counted.
            if (Form.ActiveForm != null) MinuteCount = MinuteCount + 1;
            if (this.Timer_Shareware.Interval == 1000)
            {
            }

            // Keeps the promotion menu check mark in step with the stored hide flag.
            Menu_Help_NotShowPromo.Checked = AdsLib.Properties.GetHide();


            if (SharewareLib.Key.IsShareware())
            {
                // The counter starts at 0 and rises by at most 1 per tick, so it reaches TimeCount
                // exactly. With TimeCount 5, the reminder appears on the fifth active tick and the
                // count starts over.
                if (MinuteCount == SharewareLib.Data.TimeCount)
                {
                    MinuteCount = 0;
                    SharewareLib.Dialog.Message();
                    SharewareLib.Demo.Menu(this.Menu_Registration);
                }
                // Relance un deuxième tour
                this.Timer_Shareware.Enabled = true;
            }
            else
            {
                // On ne refait pas d'autre tour
            }
        }

        private void Menu_Registration_OnLine_Click(System.Object sender, System.EventArgs e)
        {
            SharewareLib.OnLine.Registration();
        }

        private void Menu_Registration_Mail_Click(System.Object sender, System.EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }

        private void Menu_Registration_Key_Click(System.Object sender, System.EventArgs e)
        {
            SharewareLib.Dialog.SerialKey();
            // Refreshes the registration menu after a key is entered, to reflect the new state.
            SharewareLib.Demo.Menu(this.Menu_Registration);
        }

        #endregion


        #region Interface

        /// <summary>
        /// The demo-data button and the update button share the right end of the menu bar (see
        /// ControlsPosition). The demo button is shown only while the update button is hidden and
        /// the database is the demo one.
        /// </summary>
        private void BtnEraseDemoDataState()
        {
            if (!UpdateVersionBtnCtrl.Visible)
            {
                Btn_Erase_Demo_Data.Visible = SmartOrg.Data.IsDemoDataBase();
            }
        }

        /// <summary>
        /// Manages buttons states of the form.
        /// </summary>
        private void ControlsState()
        {
            // Re-evaluated only while the button is visible, so this step can hide it but never
            // reveal it.
            if (Btn_Erase_Demo_Data.Visible) BtnEraseDemoDataState();

            Menu_File_Create.Enabled = true;

            // Id_File -1 means no open file. Every item that needs a file is disabled, including
            // the agenda control; the else branch re-enables the same set.
            if (AppLib.AppData.Id_File == -1)
            {
                Menu_File_Close.Enabled = false;
                Menu_File_Edit.Enabled = false;
                Menu_File_Delete.Enabled = false;
                Menu_File_Properties.Enabled = false;

                Btn_Company.Enabled = false;
                Btn_People.Enabled = false;
                Btn_Contract.Enabled = false;
                Btn_Search.Enabled = false;
                Btn_Query.Enabled = false;
                Btn_Charts.Enabled = false;
                Btn_Reports.Enabled = false;
                this.Menu_Parameters.Enabled = false;
                this.Menu_Reports.Enabled = false;
                this.Menu_Tools_Import.Enabled = false;
                this.Menu_Tools_Export.Enabled = false;

                AgendaWeekEventsCtrl.Enabled = false;
            }
            else
            {
                Menu_File_Close.Enabled = true;
                Menu_File_Edit.Enabled = true;
                Menu_File_Delete.Enabled = true;
                Menu_File_Properties.Enabled = true;

                Btn_Company.Enabled = true;
                Btn_People.Enabled = true;
                Btn_Contract.Enabled = true;
                Btn_Search.Enabled = true;
                Btn_Query.Enabled = true;
                Btn_Charts.Enabled = true;
                Btn_Reports.Enabled = true;
                this.Menu_Parameters.Enabled = true;
                this.Menu_Reports.Enabled = true;
                this.Menu_Tools_Import.Enabled = true;
                this.Menu_Tools_Export.Enabled = true;

                AgendaWeekEventsCtrl.Enabled = true;
            }
            // Open and auto-open are useful only when at least one user file exists.
            if (UserFile.Count() > 0)
            {
                Menu_File_Open.Enabled = true;
                Menu_File_AutoOpen.Enabled = true;
            }
            else
            {
                Menu_File_Open.Enabled = false;
                Menu_File_AutoOpen.Enabled = false;
            }

            // The custom-report items are hidden when the report tree file is missing; nothing
            // here makes them visible.
            if (!File.Exists(AppLib.Path.ReportsResources() + ReportLib.Data.ReportsTreeFileName))
            {
                Menu_Reports_Custom.Visible = false;
                Menu_Reports_SepCustom.Visible = false;
            }
        }
       
        /// <summary>
        /// Locks the menu and button bar during long operations. Callers restore them in a finally
        /// block.
        /// </summary>
        private void EnableFormControls(bool AState)
        {
            MainMenu.Enabled = AState;
            Pan_ButtonBar.Enabled = AState;
        }


        private void ControlsPosition()
        {
            // Right-aligns both buttons against the menu bar width. With a width of 1008, the
            // 328-pixel demo button gets Left 680 and the 230-pixel update button gets Left 778.
            int W = MainMenu.Width;                        
            Btn_Erase_Demo_Data.Left = W - Btn_Erase_Demo_Data.Width;
            UpdateVersionBtnCtrl.Left = W - UpdateVersionBtnCtrl.Width;
        }


        private void fMain_Resize(System.Object sender, System.EventArgs e)
        {
            ControlsPosition();
        }


        #endregion

        private void fMain_Activated(System.Object sender, System.EventArgs e)
        {
            // Repositions on activation only during startup; after that, fMain_Resize keeps the
            // positions.
            if (Start) ControlsPosition();
        }

        private void Timer_Start_Tick(System.Object sender, System.EventArgs e)
        {
                    // Disabled first, so this handler runs once per enabling.
                    Timer_Start.Enabled = false;

            if (Start)
            {
                // Promotion for types other than Organizer. Offline, a local dialog is shown
                // unless promotions are hidden. Online, any error from WaitAndShow is ignored so
                // startup goes on.
                if (Software.App.Type != Software.App.Types.Organizer)
                {
                    if (NetLib.Internet.IsConnected() == false)
                    {
                        if (AdsLib.Properties.GetHide() == false) AdsLib.Dialog.Winform.ShowDlg();
                    }
                    else
                    {
                        try
                        {
                            AdsLib.Online.WaitAndShow(Config.LaunchWebSite);
                        }
                        catch (Exception)
                        {
                        }
                    }
                     // Opens a promotion page and then the product page; on a fresh database, the
                     // first-launch page is chosen instead.
                     if (Config.LaunchWebSite)
                    {
                        CommonLib.ProcessExe.Web("https://www.peldenex.example/peldenex" + Software.App.Type.ToString().ToLower() + "websitepromo.php");                        
                        string S = "peldenex" + Software.App.Type.ToString().ToLower() + ".php";
                        if (FirstLaunch) S = "peldenex" + Software.App.Type.ToString().ToLower() + "first.php"; 
                        CommonLib.ProcessExe.Web("https://www.peldenex.example/" + S);
                    }
                }

                CommonLib.Dialog.DataBaseLocationInfoMsg();               

                if (AppLib.Application.FirstLaunch)
                {
                    SLib.sk.CheckFirstLaunch();
                }
                // From here on, the startup block is skipped and closing the form saves its state.
                Start = false;
            }
            // Opens the auto-open file, or the file of a requested event, once startup is done.
            InitializeFile();

            Timer_Shareware.Enabled = true;   
        }

        private void Timer_Opacity_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Each tick adds 0.2, so the form goes from 0 to fully opaque in five ticks, and the
            // timer then stops.
            Opacity = Opacity + 0.2;
            if (Opacity >= 1) this.Timer_Opacity.Enabled = false;
        }

        #region File opening

        private void Btn_Erase_Demo_Data_Click(System.Object sender, System.EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données de démonstration (" + SmartOrg.Data.GetDeleteDataDetailString(Software.App.Type) + ")"))
            {
                // The file is closed before the data is deleted, so the form shows no records from
                // the removed data.
                CloseFile();
                SmartOrg.Data.DeleteAll();
                RefreshAllMainForm();
                RefreshAllMainForm();
                ControlsPosition();
            }
        }

        private void InitializeFile()
        {
            // Ouvre automatiquement le premier fichier utilisateur de la base de données
            AppLib.AppData.Id_File = UserFile.GetAutoOpenFile();
            // A pending event id, for example set by WndProc, selects the file that owns that
            // event instead of the auto-open file.
            if (SmartOrg.Agenda.Args.Id != -1)
            {
                AppLib.AppData.Id_File = SmartOrg.Agenda.GetFileId(SmartOrg.Agenda.Args.Id);
            }
            if (AppLib.AppData.Id_File != -1)
            {
                // OpenFile runs only when UserFile.Open succeeds. With no file to open, the agenda
                // shows the current week.
                if (UserFile.Open(AppLib.AppData.Id_File))
                {
                    OpenFile();
                }
            }
            else
            {
                AgendaWeekEventsCtrl.SetAgendaDaysDates(System.DateTime.Now);                
            }
        }

        private void OpenFile()
        {
            if (AppLib.AppData.Id_File != -1)
            {
                // Per-file setup: combobox defaults from the model XML and then for this file,
                // default labels, school-holiday check, day-string tables, categories and
                // anniversaries, all before the agenda is drawn.
                AppProperties.Set();

                #region Combobox Data
                DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");
                DBComboBox.DefaultComboBoxData(AppLib.AppData.Id_File);
                DBCustomLab.AddDefault(AppLib.AppData.Id_File);
                #endregion

                SmartOrg.Agenda.FrenchScoolHolidays.Check(this);

                SmartOrg.Agenda.DaysString.Default.Add(AppLib.AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml");
                SmartOrg.Agenda.DaysString.Default.Add(AppLib.AppData.Id_File, "AGENDAINFOSDAYS", "AgendaInfosDays.xml");
                SmartOrg.Agenda.DaysString.Default.Add(AppLib.AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");

                SmartOrg.Agenda.Category.Default.Add(AppLib.AppData.Id_File);
                SmartOrg.Anniversary.Default.Add(AppLib.AppData.Id_File);
                AgendaWeekEventsCtrl.SetAgendaDaysDates(System.DateTime.Now);
                // Applies this file's time-slot settings after the week dates are set.
                SetAgendaDaysCtrlProperties();

                if (SmartOrg.Agenda.Args.Id != -1)
                {
                    if (SmartOrg.Agenda.Exist(SmartOrg.Agenda.Args.Id)) AgendaWeekEventsCtrl.SelectEvent(SmartOrg.Agenda.Args.Id);
                    // The pending event id is cleared after use, so a later InitializeFile does
                    // not jump to it again.
                    SmartOrg.Agenda.Args.Id = -1;
                }
            }
            // The refresh runs even when no file is open, so the controls stay disabled in that
            // case.
            RefreshAllMainForm();
            ControlsPosition();
        }

        private void CloseFile()
        {
            // Setting Id_File to -1 and refreshing disables every file-dependent control and
            // resets the title.
            AppLib.AppData.Id_File = -1;
            RefreshAllMainForm();
            ControlsPosition();
        }

        private void Menu_File_DropDownOpening(System.Object sender, System.EventArgs e)
        {
            // The auto-open submenu is rebuilt each time the File menu opens, so it lists the
            // current user files.
            UserFile.AddFileItemInAutoOpenMenu(Menu_File_AutoOpen, new EventHandler(this.AutoOpen_Click));
        }

        private void AutoOpen_Click(System.Object sender, System.EventArgs e)
        {
            UserFile.AutoOpenClick(sender);
        }

        private void Menu_File_Open_Click(System.Object sender, System.EventArgs e)
        {
            if (CommonForm.Dialog.OpenUserFile.Show())
            {
                OpenFile();
            }
        }

        private void Menu_File_Close_Click(System.Object sender, System.EventArgs e)
        {
            CloseFile();
        }

        private void Menu_File_Create_Click(System.Object sender, System.EventArgs e)
        {
            int id= -1;
            // On confirmation, the dialog returns the new file's id, which becomes the current
            // file.
            if (CommonForm.Dialog.EnterUserFile.Show(ref id))
            {
                AppLib.AppData.Id_File = id;
                OpenFile();
            }    
        }

        private void Menu_File_Edit_Click(System.Object sender, System.EventArgs e)
        {
            // A copy of the current id is passed; the current file does not change, only the title
            // and control state are refreshed.
            int IdFile = AppLib.AppData.Id_File;
            if (CommonForm.Dialog.EnterUserFile.Show(ref IdFile))
            {
                RefreshAllMainForm();
            }
        }

        private void Menu_File_Delete_Click(System.Object sender, System.EventArgs e)
        {
                if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce dossier et de l'ensemble des données qu'il contient (" + SmartOrg.Data.GetDeleteDataDetailString(Software.App.Type) + ") ?")== true)
                {
                    // Controls are locked during the delete and restored in finally. If the delete
                    // throws, CloseFile is skipped and the exception propagates.
                    EnableFormControls(false);
                    try
                    {
                    CommonLib.UserFile.Delete(AppLib.AppData.Id_File);
                    }
                    finally
                    {
                    EnableFormControls(true);
                    }
                    CloseFile();
                }
           
        }

        private void Menu_File_LaunchWebSite_Click(object sender, EventArgs e)
        {
            // Toggles whether the web pages open at startup; Config.Save stores it on close.
            Config.LaunchWebSite = !Config.LaunchWebSite;
            Menu_File_LaunchWebSite.Checked = Config.LaunchWebSite;
        }

        private void Menu_File_Printer_Click(System.Object sender, System.EventArgs e)
        {
            PrintersLib.Config.PrinterConfigDialog();
        }

        private void Menu_File_Scanner_Click(System.Object sender, System.EventArgs e)
        {
            CommonForm.Dialog.ScannerConfig.Show();
        }

        private void Menu_File_Properties_Click(System.Object sender, System.EventArgs e)
        {
            // After an accepted properties edit, the title and state are refreshed and the agenda
            // time-slot settings are reapplied.
            if (AppProperties.EditDlg(0))
            {
                RefreshAllMainForm();

                SetAgendaDaysCtrlProperties();
            }
        }

        private void Menu_File_Exit_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region Help

        private void Menu_Help_WebSite_Click(System.Object sender, System.EventArgs e)
        {
            CommonLib.ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
        }

        private void Menu_Help_Doc_Click(System.Object sender, System.EventArgs e)
        {
            CommonLib.ProcessExe.Manual();
        }

        private void Menu_Help_About_Click(System.Object sender, System.EventArgs e)
        {
            CommonLib.Dialog.AboutBox();
        }

        private void Menu_Help_Advertisement_Click(System.Object sender, System.EventArgs e)
        {
            // Online, the promotion image dialog gets the promotion URL and the inverse of the
            // startup web-site option; offline, the local dialog is used.
            if (NetLib.Internet.IsConnected())
            {
                CommonForm.Dialog.AdvertisementWebImageMsg.Show(AdsLib.Online.AdsData.Url, !Config.LaunchWebSite);
            }
            else AdsLib.Dialog.Winform.ShowDlg();
        }

        private void Menu_Help_NotShowPromo_Click(object sender, EventArgs e)
        {
            // Toggles the hide-promotion flag and mirrors the stored value in the check mark.
            AdsLib.Properties.SetHide(!AdsLib.Properties.GetHide());
            Menu_Help_NotShowPromo.Checked = AdsLib.Properties.GetHide();
        }

        private void Menu_Help_Update_Click(System.Object sender, System.EventArgs e)
        {
            AppLib.Update.Data D = new AppLib.Update.Data();
            // This handler is also wired to UpdateVersionBtnCtrl.ClickToUpdate. When the update is
            // accepted, the download page opens and the program closes.
            if (AppLib.Update.SearchUpdateDlg(ref D))
            {
                CommonLib.ProcessExe.Web(D.Url);
                this.Close();
            }
        }

        private void Menu_Help_DropDownOpening(object sender, EventArgs e)
        {
            // The advertisement item and its separator appear only when promotion data supplied an
            // image URL.
            if (AdsLib.Online.AdsData.ImgUrl=="")
            {
                Menu_Help_Advertisement.Visible = false;
                Menu_Help_Advertisement_Sep.Visible = false;
            }
            else
            {
                Menu_Help_Advertisement.Visible = true;
                Menu_Help_Advertisement_Sep.Visible = true;
            }
        }

        #endregion


        #region Imprimer

        private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
        {
            
            // Shows the reports context menu just below the button, using the button height and
            // the mouse position converted to form coordinates.
            CommonLib.WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Reports_Custom_Click(object sender, EventArgs e)
        {
            ReportLib.FastReportCtrl.ReportsTree.Dialog();
        }

        #endregion

        #region Tools

        #region Backup

        private void Menu_Tools_Backup_Save_Click(System.Object sender, System.EventArgs e)
        {
            string DestinationFile;

            // The name is built as the backup directory, the program name with accents replaced,
            // uppercased and with spaces as underscores, then "_BACKUP_", the short date with its
            // separators replaced by "_", and ".bkp". For "My Tool" this gives
            // MY_TOOL_BACKUP_<date>.bkp, with no separator slashes in the file name.
            DestinationFile = DataBaseLib.Location.DataBackupPath() + CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + System.DateTime.Now.ToString("d").Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
            // Effectue une sauvegarde de la base de données
            EnableFormControls(false);
            try
            {
                DataBaseLib.Backup.BackupExe(DestinationFile);
            }
            finally
            {
                EnableFormControls(true);
                ControlsState();
            }
        }

        private void Menu_Tools_Backup_Restore_Click(System.Object sender, System.EventArgs e)
        {
         
            // Efface la base de données actuelle et la restaure avec la base de données enregistrée

            EnableFormControls(false);
            try
            {
                // A successful restore replaces the database, so the current file is closed and
                // reopened from the restored data, and the demo-data button is re-evaluated.
                if (DataBaseLib.Backup.RestoreExe())
                {
                    CloseFile();
                    InitializeFile();
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true);
            }
        }

        #endregion


        #region Repare
        private void Menu_Tools_Backup_Log_Click(System.Object sender, System.EventArgs e)
        {
            CommonForm.BackupLog Form = new CommonForm.BackupLog();
            Form.ShowDialog();
            // The log dialog is disposed explicitly after its modal use.
            Form.Dispose();
        }

        private void Menu_Tools_Backup_Repare_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous le compactage de la base de données ?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                EnableFormControls(false);
                try
                {
                    // Only the SQLite database type is compacted; the OleDb case does nothing.
                    switch (DataBaseLib.DB.DataBaseType)
                    {
                        case DataBaseLib.TDataBaseType.dbt_OleDb:
                            break;
                        case DataBaseLib.TDataBaseType.dbt_Sqlite:
                            DataBaseLib.DB.Tools.CompactSQLiteDataBase(true);
                            break;
                    }
                }
                finally
                {
                    EnableFormControls(true);
                    ControlsState();
                }
            }
        }

        #endregion

        #region Location

        private void Menu_Tools_Data_Location_Click(System.Object sender, System.EventArgs e)
        {
            EnableFormControls(false);
            try
            {
    
                // After a new data location is accepted, the file is closed and reopened from the
                // new location.
                if (CommonForm.Dialog.DataLocation.Show())
                {
                    CloseFile();
                    InitializeFile();
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true);
            }
        }

        #endregion

        #region Effacer

        private void Menu_Tools_Data_EraseAll_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de l'ensemble des données (" + SmartOrg.Data.GetDeleteDataDetailString(Software.App.Type) + ")"))
            {
                // Closes the file first, deletes all data, then refreshes the position and state,
                // which disables the file-dependent controls.
                CloseFile();
                SmartOrg.Data.DeleteAll();
                RefreshAllMainForm();
                ControlsPosition();
                ControlsState();
            }
        }

        #endregion

        #region Plugins

        #endregion

        #endregion

        #region Databord

        #endregion

        #region Agenda
        void SetAgendaDaysCtrlProperties()
        {
            // Copies the per-file time-slot settings into the agenda control, then redraws it once
            // with RefreshCtrl.
            AgendaWeekEventsCtrl.FirstHour = SmartOrg.Agenda.Properties.Data.TimeSlot.FirstHour.Get();
            AgendaWeekEventsCtrl.LastHour = SmartOrg.Agenda.Properties.Data.TimeSlot.LastHour.Get();
            AgendaWeekEventsCtrl.DaysColor = SmartOrg.Agenda.Properties.Data.TimeSlot.DayColor.Get();

            AgendaWeekEventsCtrl.WorkAreaVisible = SmartOrg.Agenda.Properties.Data.TimeSlot.WorkHourVisible.Get();
            AgendaWeekEventsCtrl.WorkAreaFirstHour = SmartOrg.Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get();
            AgendaWeekEventsCtrl.WorkAreaLastHour = SmartOrg.Agenda.Properties.Data.TimeSlot.LastWorkHour.Get();
            AgendaWeekEventsCtrl.WorkAreaColor = SmartOrg.Agenda.Properties.Data.TimeSlot.WorkAreaColor.Get();
            AgendaWeekEventsCtrl.NoWorkSaturday = SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Get();
            AgendaWeekEventsCtrl.NoWorkSunday = SmartOrg.Agenda.Properties.Data.TimeSlot.NoWorkSunday.Get();
            

            AgendaWeekEventsCtrl.RefreshCtrl();
        }
        #endregion Agenda

        #region WndProc
        /// <summary>
        /// WndProc of the Form: Manage Windows messages
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // A message that arrives while another is being handled skips this block but still
            // reaches base.WndProc.
            if (WndProcRunning == false)
            {
                WndProcRunning = true;
                try
                {
                switch (m.Msg)
                {
                    case fMain.WM_USER:
                        {
                            if (m.WParam != null)
                            {
                                // Only a numeric WParam is treated as an agenda event id.
                                if (CommonLib.Strings.IsNumeric(m.WParam.ToString()))
                                {
                                    // Une seule instance
                                    if (Application.OpenForms.Count == 1)
                                    {
                                        // Handled only when this is the sole open form, so no
                                        // dialog is open. If the event belongs to another file,
                                        // the id is kept in Args.Id, the current file is closed
                                        // and InitializeFile opens the owning file, where OpenFile
                                        // selects the event; otherwise the event is selected
                                        // directly if it exists.
                                        System.Int32 Id_Agenda = m.WParam.ToInt32();
                                        Int32 Id_File = SmartOrg.Agenda.GetFileId(Id_Agenda);
                                        
                                        if (AppLib.AppData.Id_File != Id_File)
                                        {
                                            SmartOrg.Agenda.Args.Id = Id_Agenda;
                                            if (AppLib.AppData.Id_File != -1) CloseFile();
                                            InitializeFile();
                                            BtnEraseDemoDataState();
                                        }
                                        else
                                        {
                                            if (SmartOrg.Agenda.Exist(Id_Agenda)) AgendaWeekEventsCtrl.SelectEvent(Id_Agenda);
                                        }                                                                                
                                    }
                                }
                            }

                            break;
                        }
                }
                }
                finally
                {
                WndProcRunning = false;
                }
            }
            // Every message, including WM_USER, is still passed to the base handler.
            base.WndProc(ref m);
        }
        #endregion WndProc

        private void LaunchAgent()
        {
            // Starts AgentPim.exe from the program's own directory, but only if no process of that
            // name runs and the file exists.
            string Fn = Path.GetDirectoryName(Application.ExecutablePath) + "\\AgentPim.exe";
            if (CommonLib.SystemProcess.ProcessNameIsRunning("AgentPim")==false)
            {
                if (File.Exists(Fn))
                {
                    CommonLib.ProcessExe.ShellExecute(Fn, Path.GetDirectoryName(Fn), "");
                }
                }
        }

        private void Timer_CheckVersion_Tick(object sender, EventArgs e)
        {
            // One-shot: the check runs once, 2 s after Load enabled the timer.
            Timer_CheckVersion.Enabled = false;
            UpdateVersionBtnCtrl.Check();
   
        }

        private void UpdateVersionBtnCtrl_AfterCheck(object sender, EventArgs e)
        {
            // When no newer version exists, the update button is hidden and the demo-data button
            // may take its place.
            if (!UpdateVersionBtnCtrl.IsNewVersion)
            {
                UpdateVersionBtnCtrl.Visible = false;
                BtnEraseDemoDataState();
            }
        }

        private void RefreshAllMainForm()
        {
            // Refreshes control state, then the window title.
            RefreshMainForm(true, true, true, true, true, true);
            SetMainFormTitle();            
        }

        private void RefreshMainForm(bool ARefreshCurrentYearData, bool ARefreshGoodsSalesPieChart, bool ARefreshServicesSalesPieChart, bool ARefreshCurrentDocumentList, bool ARefreshBoard, bool ARefreshSalesChart)
        {
            ControlsState();
        }

        private void SetMainFormTitle()
        {
            this.Text = AppLib.SoftwareDesc.GetTitle(false);
            // The title gets " - " and the open file's title; with Id_File -1, only the program
            // title is shown.
            if (AppLib.AppData.Id_File != -1) this.Text = this.Text + " - " + CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File);
        }

        #endregion
    }
}
