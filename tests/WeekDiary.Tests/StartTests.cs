/*
 * Starts the main window the way the program does. Checks first-start demo data, recovery from an
 * unreadable database, settings storage in both the registry and an XML file, and ISO week labels.
 * The start tests rely on TestData to reset the data folder, silence the start messages and wait
 * until the dossier opens; the unreadable-database test closes the error box with a timer.
 */
namespace WeekDiary.Tests
{
    using System.IO;
    using AppLib;
    using CommonLib;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void FirstStartWritesDemoDataOnceAndOpensItsDossier()
        {
            TestData.Fresh();
            // Must run before Start, which would otherwise wait on modal windows that nobody
            // clicks.
            TestData.HideStartWindows();
            fMain Form = TestData.Start();
            Assert.True(File.Exists(DataBaseLib.Location.DataBasePath()));
            Assert.Equal(TestData.SoftName + " - Démonstration", Form.Text);
            Assert.True(SmartOrg.Data.IsDemoDataBase());
            int IdFile = AppData.Id_File;
            // The demo dossier holds events around today, so a two-week window centred on the
            // current date finds some.
            Assert.True(SmartOrg.Agenda.List(IdFile, System.DateTime.Today.AddDays(-7), System.DateTime.Today.AddDays(7)).Rows.Count > 0);
            // The width is changed before Close so that the second start can show it was saved on
            // closing and restored.
            Form.Width = 900;
            Form.Close();

            fMain Again = TestData.Start();
            // The second start reuses the demo database instead of writing another dossier.
            Assert.Equal(1, UserFile.Count());
            Assert.Equal(IdFile, AppData.Id_File);
            Assert.Equal(900, Again.Width);
            Again.Close();
        }

        [Fact]
        public void StartOnAnUnreadableDataBaseShowsTheErrorThenTheWindow()
        {
            TestData.Fresh();
            Directory.CreateDirectory(AppData.Location.GetDataDir());
            // Puts text that is not a database where the data file is expected, which forces the
            // start's error path.
            File.WriteAllText(AppData.Location.GetDataDir() + SoftwareDesc.DataBaseName, "pas une base de données");
            using (System.Windows.Forms.Timer Answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                Answer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form Open in System.Windows.Forms.Application.OpenForms)
                        if (Open.GetType().Name == "MessageBoxForm") { Open.Close(); return; }
                };
                Answer.Start();
                SplashLib.Splasher.Show(typeof(Splash));
                fMain Form = new fMain();
                Form.Show();
                // Opacity reaching 1 marks the end of the fade-in, by which time the splash must
                // already be gone.
                Assert.True(TestData.Pump(() => Form.Opacity >= 1));
                Assert.DoesNotContain(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms), o => o is Splash);
                Form.Close();
            }
        }

        [Fact]
        public void SettingsRoundTripInBothSources()
        {
            TestData.Fresh();
            // Each pass saves, overwrites and reloads the same two settings, once for each storage
            // kind.
            foreach (RegistryLib.ConfigType Source in new[] { RegistryLib.ConfigType.Registry, RegistryLib.ConfigType.XmlFile })
            {
                RegistryLib.Source.Type = Source;
                Config.MainFormWidth = 777;
                Config.MainFormMaximized = true;
                Config.Save();
                Config.MainFormWidth = 1;
                Config.MainFormMaximized = false;
                Config.Load();
                Assert.Equal(777, Config.MainFormWidth);
                Assert.True(Config.MainFormMaximized);
            }
            // The XML pass must have written its file.
            Assert.True(File.Exists(RegistryLib.Source.XmlFileName()));
        }

        [Fact]
        public void WeekCountLabelShowsTheIsoWeekInItsMask()
        {
            AgendaCtrl.WeekCountLabel Label = new AgendaCtrl.WeekCountLabel();
            Label.MaskString = "S%week% - J%day% - %value%";
            // This date is a Friday that opens its year, so it falls in week 53 of the previous
            // ISO year; %day% gives the day of the year and %value% repeats the week.
            Label.Date = new System.DateTime(2027, 1, 1);
            Assert.Equal("S53 - J1 - 53", Label.Text);
            // This Monday is day 363 of its year, yet it opens ISO week 1 because that week's
            // Thursday lies in the next year.
            Label.Date = new System.DateTime(2025, 12, 29);
            Assert.Equal("S1 - J363 - 1", Label.Text);

            // The week view numbers the week of Monday 29 December 2025 by its Thursday, 1 January 2026.
            SmartOrg.Components.AgendaWeekEventsCtrl View = new SmartOrg.Components.AgendaWeekEventsCtrl();
            View.SetAgendaDaysDates(new System.DateTime(2025, 12, 29));
            // The week label is nested inside a title control, so the loop searches one level down
            // and keeps the last match.
            foreach (System.Windows.Forms.Control Title in View.Controls)
                foreach (AgendaCtrl.WeekCountLabel Week in System.Linq.Enumerable.OfType<AgendaCtrl.WeekCountLabel>(Title.Controls))
                    Label = Week;
            Assert.StartsWith("Semaine n° 1  -  du 29 décembre", Label.Text);
        }
    }
}
