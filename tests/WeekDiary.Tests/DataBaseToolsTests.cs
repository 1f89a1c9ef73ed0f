/*
 * Runs database maintenance end to end: backup and restore with their log, refusing a non-database
 * file, compaction, moving the data folder and finding it at the next start, deleting all data,
 * and hiding an info message. Each test starts with TestData.FreshDataBase, and parallel runs are
 * off because the tests share one database, the settings and the open forms.
 */
namespace WeekDiary.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using AppLib;
    using DataBaseLib;
    using Xunit;

    public class DataBaseToolsTests
    {
        /// <summary>
        /// COUNT(*) comes back boxed as a long, as the 0L checks in the dossier tests show, so
        /// Convert.ToInt32 makes it comparable with int counts.
        /// </summary>
        private static int EventCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM Agenda"));
        }

        /// <summary>
        /// After a backup one event is added, e.g. 40 to 41; the restore must bring back 40, reopen
        /// the database, keep the demo marker and log a Sauvegarde row then a Restauration row.
        /// </summary>
        [Fact]
        public void BackupThenRestoreRoundTrip()
        {
            TestData.FreshDataBase();
            SmartOrg.Data.UpdateDemoData();
            int Before = EventCount();
            string File = Backup.DefaultFileName();
            // Success is a null return; the refusal test below expects non-null on failure.
            Assert.Null(Backup.Save(File));
            Assert.True(System.IO.File.Exists(File));
            SmartOrg.Agenda.Add(CommonLib.UserFile.GetAutoOpenFile(), "Après la sauvegarde", DateTime.Today.AddHours(8), DateTime.Today.AddHours(9), -1, "", "");
            Assert.Equal(Before + 1, EventCount());

            Assert.Null(Backup.Restore(File));
            Assert.True(DB.Connection.DBIsOpen());
            Assert.Equal(Before, EventCount());
            Assert.True(SmartOrg.Data.IsDemoDataBase());
            Assert.Equal(new[] { "Sauvegarde", "Restauration" }, Backup.ReadLog().Select(L => L[1]));
            Assert.All(Backup.ReadLog(), L => Assert.Equal(new[] { File, "Réussie" }, L.Skip(2)));
        }

        /// <summary>
        /// A text file in the backup folder must be refused without touching the open database, and
        /// each log row's status must start with 'Échec'.
        /// </summary>
        [Fact]
        public void RestoreRefusesAFileThatIsNotOneOfItsDataBases()
        {
            TestData.FreshDataBase();
            SmartOrg.Data.UpdateDemoData();
            int Before = EventCount();
            string Text = Location.DataBackupPath() + "text.bkp";
            File.WriteAllText(Text, "Ceci n'est pas une base de données.\r\n");
            Assert.NotNull(Backup.Restore(Text));
            Assert.True(DB.Connection.DBIsOpen());
            Assert.Equal(Before, EventCount());
            Assert.All(Backup.ReadLog(), L => Assert.StartsWith("Échec", L[3]));
        }

        /// <summary>
        /// About 400 000 characters are added then deleted, so compaction has free space to drop:
        /// the file must shrink by over 100 000 bytes and the kept event survive.
        /// </summary>
        [Fact]
        public void CompactionShrinksTheFileAndKeepsTheDataLeft()
        {
            TestData.FreshDataBase();
            int IdFile = CommonLib.UserFile.Save(-1, "Compactage", "");
            int Kept = SmartOrg.Agenda.Add(IdFile, "Gardé", DateTime.Today.AddHours(8), DateTime.Today.AddHours(9), -1, "", "");
            // ToList runs all 200 inserts before any delete; lazily, each row would be deleted
            // right after its insert and the file would barely grow.
            foreach (int Id in Enumerable.Range(0, 200).Select(i => SmartOrg.Agenda.Add(IdFile, new string('x', 2000), DateTime.Today, DateTime.Today.AddHours(1), -1, "", "")).ToList())
                SmartOrg.Agenda.Delete(Id);
            long Before = new FileInfo(Location.DataBasePath()).Length;
            DB.Tools.CompactSQLiteDataBase(false);
            Assert.True(new FileInfo(Location.DataBasePath()).Length < Before - 100000);
            Assert.Equal("Gardé", SmartOrg.Agenda.Get(Kept)["Title"]);
        }

        /// <summary>
        /// Moves the data to the program folder, then imitates a new process and checks that Start
        /// finds pim.db there; the finally block removes the moved files so later tests see the
        /// default location.
        /// </summary>
        [Fact]
        public void DataLocationChangeIsUsedAtTheNextStart()
        {
            TestData.FreshDataBase();
            TestData.HideStartWindows();
            CommonLib.UserFile.Save(-1, "Déplacé", "");
            string OldDb = Location.DataBasePath(), Bkp = Backup.DefaultFileName(), Soft = AppLib.Path.Software();
            Backup.Save(Bkp);
            Assert.False(File.Exists(Soft + "pim.db"));
            fMain Form = null;
            try
            {
                CommonForm.Dialog.DataLocation.Move(AppLib.Path.DataLocationDir.Application);
                Assert.Equal(AppLib.Path.DataLocationDir.Application, AppData.Location.GetDataLoc());
                // Beside the program, settings go to Config.xml; the hidden-message flag found
                // there shows they were carried over.
                Assert.Equal(RegistryLib.ConfigType.XmlFile, RegistryLib.Source.Type);
                Assert.True(DB.Connection.DBIsOpen());
                Assert.False(File.Exists(OldDb));
                Assert.True(File.Exists(Soft + "Backup" + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(Bkp)));
                Assert.True(CommonLib.Dialog.InfoMsgHidden("HideDataBaseLocationInfoMsg"), "the settings moved into Config.xml");
                TestData.HideStartWindows();

                // The next start: fMain_Load [4]-[8] find the location again.
                DB.Connection.Close();
                // Back to a fresh process's values, so Start must rediscover the application
                // location by itself.
                AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
                AppData.DataDirectory = null;
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                Form = TestData.Start();
                Assert.Equal(Soft + "pim.db", Location.DataBasePath());
                // The title names the open dossier, so 'Déplacé' proves the moved database was
                // opened, not a new one.
                Assert.Equal(TestData.SoftName + " - Déplacé", Form.Text);
            }
            finally
            {
                if (Form != null) Form.Close();
                DB.Connection.Close();
                CommonLib.Files.DeleteExistingFile(Soft + "pim.db");
                CommonLib.Files.DeleteExistingFile(Soft + "Config.xml");
                if (Directory.Exists(Soft + "Backup")) Directory.Delete(Soft + "Backup", true);
            }
        }

        [Fact]
        public void DeleteAllErasesTheDemoDataAndItsMarker()
        {
            TestData.FreshDataBase();
            SmartOrg.Data.UpdateDemoData();
            Assert.True(SmartOrg.Data.IsDemoDataBase());
            SmartOrg.Data.DeleteAll();
            Assert.False(SmartOrg.Data.IsDemoDataBase());
            Assert.Equal(0, CommonLib.UserFile.Count());
            Assert.Equal(0, EventCount());
        }

        /// <summary>
        /// Closing with the second argument true stores the flag under Config\Properties; then
        /// DataBaseLocationInfoMsg must open no window.
        /// </summary>
        [Fact]
        public void InfoMessagesStayHiddenAfterDontShowAgain()
        {
            TestData.FreshDataBase();
            const string Name = "HideDataBaseLocationInfoMsg";
            Assert.False(CommonLib.Dialog.InfoMsgHidden(Name));
            CommonLib.Dialog.InfoMsgClosed(Name, false, false);
            Assert.False(CommonLib.Dialog.InfoMsgHidden(Name));
            CommonLib.Dialog.InfoMsgClosed(Name, true, false);
            Assert.True(RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Properties", Name, false));
            // Hidden: no window (a window would be closed by the timer, and counted).
            bool Shown = false;
            // A WinForms timer ticks only while a message loop runs, as inside a modal dialog, so
            // a shown message is caught and closed instead of hanging the test.
            using (Timer T = new Timer { Interval = 100, Enabled = true })
            {
                T.Tick += (s, e) => { foreach (Form F in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(F => F.Modal).ToList()) { Shown = true; F.Close(); } };
                CommonLib.Dialog.DataBaseLocationInfoMsg();
            }
            Assert.False(Shown);
            // EnterProperties' switch shows it again.
            RegistryLib.Value.Write(AppData.SoftwareRegKey + "\\Config\\Properties", Name, false);
            Assert.False(CommonLib.Dialog.InfoMsgHidden(Name));
        }
    }
}
