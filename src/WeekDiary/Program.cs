/*
 * Starts the desktop application unless another instance is already running. It fills the
 * application descriptor, reads an optional agenda id from the first argument, prepares screen
 * scaling and rendering, shows a splash, then runs the main form.
 */
namespace WeekDiary {
    using AppLib;
    using CommonForm;
    using CommonLib;
    using GfxLib;
    using SmartOrg;
    using Software;
    using SplashLib;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Application = System.Windows.Forms.Application;
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            if(!SystemProcess.ThisIsRunning()) {
                Software.App.Type = Software.App.Types.WeekDiary;
                // The descriptor is filled before any form is created. The version field is read
                // from the running executable's file version.
                SoftwareDesc.Initialize("122320", "PeldeNex Semainier", "Logiciel de gestion de temps", "weekdiary.exe", "pim.db", "",
                    FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, "19,90", "", "",
                    TLicence.Freeware, "www.peldenex.example/semainier", "contact@peldenex.example");
                // Only the first argument is examined. A name part of agendaid with a numeric
                // value part, such as 5, sets Agenda.Args.Id to 5, and anything else is ignored.
                if(args.Length != 0) {
                    string Name = Strings.NameValue.GetName(args[0]);
                    string Value = Strings.NameValue.GetValue(args[0]);
                    if(Name == "agendaid" && Strings.IsNumeric(Value)) Agenda.Args.Id = Convert.ToInt32(Value);
                }
                GfxLib.Screen.InitScaleFactor();
                // These two calls must come before any window is created.
                // SetCompatibleTextRenderingDefault throws once a window exists, which is why they
                // precede the splash.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Splasher.Show(typeof(Splash));
                Application.Run(new WeekDiary.fMain());
            }
        }
    }
}
