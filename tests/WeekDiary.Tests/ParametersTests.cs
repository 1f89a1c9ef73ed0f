/*
 * Covers anniversaries, school holiday zones, default day strings and category titles against a
 * freshly created database. NewFile gives most tests one open dossier; the holiday test needs only
 * the database. The title test closes the modal warning with a WinForms timer, because the save
 * blocks until the warning is dismissed.
 */
namespace WeekDiary.Tests
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SmartOrg;
    using Xunit;
    using Holidays = SmartOrg.Agenda.FrenchScoolHolidays;

    public class ParametersTests
    {
        /// <summary>A fresh database with one open dossier "T".</summary>
        private static int NewFile()
        {
            TestData.FreshDataBase();
            // Saving with id -1 yields a new dossier's id, which is then opened so that later
            // calls act on it.
            int IdFile = CommonLib.UserFile.Save(-1, "T", "");
            CommonLib.UserFile.Open(IdFile);
            return IdFile;
        }

        [Fact]
        public void AnniversaryCountMatchesDayAndMonthWhateverTheYear()
        {
            int IdFile = NewFile();
            Anniversary.Add(IdFile, "Marie", new DateTime(1985, 3, 14));
            Anniversary.Add(IdFile, "Paul", new DateTime(2001, 3, 14));
            Anniversary.Add(IdFile, "Lucas", new DateTime(1990, 3, 15));
            // Matches the day and month but belongs to another dossier, so the count must leave it
            // out.
            Anniversary.Add(CommonLib.UserFile.Save(-1, "Autre", ""), "Autre", new DateTime(1970, 3, 14));
            Anniversary.Add(IdFile, "Léa", new DateTime(1999, 1, 1));
            DateTime Day = new DateTime(2027, 3, 14);
            // The two entries on the 14th in this dossier match despite different birth years; the
            // 15th is a day off and the other dossier is excluded, which gives 2.
            Assert.Equal(2, Anniversary.Count(Day, Day, true, true));
            // With the first boolean false, the same day counts 0, so that flag gates this match.
            Assert.Equal(0, Anniversary.Count(Day, Day, false, true));
            // A range that crosses the year end still finds the first-of-January entry, so day and
            // month are matched across the wrap.
            Assert.Equal(1, Anniversary.Count(new DateTime(2026, 12, 28), new DateTime(2027, 1, 3), true, true));

            AgendaCtrl.AnniversaryImage Image = new AgendaCtrl.AnniversaryImage();
            Image.Set(Day);
            Assert.True(Image.Enabled);
            // No anniversary falls two days later, so the image is disabled.
            Image.Set(Day.AddDays(2));
            Assert.False(Image.Enabled);
        }

        [Fact]
        public void ZoneIsActiveOnlyInsideItsPeriods()
        {
            TestData.FreshDataBase();
            Holidays.Zone.AddDefault();
            Holidays.Add(Holidays.Zones.B, new DateTime(2027, 2, 20), new DateTime(2027, 3, 7), "Vacances d'hiver");
            bool A = false, B = false, C = false;
            // The last day of the period still counts as inside, and only zone B is set.
            Holidays.Zone.IsActive(new DateTime(2027, 3, 7), ref A, ref B, ref C);
            Assert.True(B && !A && !C);
            // B is cleared first so that the next assert sees only what this call sets; the day
            // after the period leaves all three false.
            B = false;
            Holidays.Zone.IsActive(new DateTime(2027, 3, 8), ref A, ref B, ref C);
            Assert.False(A || B || C);
        }

        [Fact]
        public void DefaultDayStringsAreLoadedOnce()
        {
            int IdFile = NewFile();
            Agenda.DaysString.Default.Add(IdFile, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");
            // The count after the first load is kept to show that the second Add inserts no
            // duplicates.
            int Count = Agenda.DaysString.List(IdFile, "AGENDAPUBLICHOLIDAYS").Rows.Count;
            Agenda.DaysString.Default.Add(IdFile, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");
            Assert.True(Count > 0);
            Assert.Equal(Count, Agenda.DaysString.List(IdFile, "AGENDAPUBLICHOLIDAYS").Rows.Count);
            Assert.Equal("Noël", Agenda.DaysString.Get(IdFile, "AGENDAPUBLICHOLIDAYS", new DateTime(2026, 12, 25)));
            // A kind with no entry for the day gives an empty string, not null.
            Assert.Equal("", Agenda.DaysString.Get(IdFile, "AGENDASAINTSDAYS", new DateTime(2026, 12, 25)));
        }

        [Fact]
        public void AnEmptyTitleIsRefusedWithAMessage()
        {
            int IdFile = NewFile();
            string Shown = null;
            // This is the WinForms Timer: it ticks on the UI thread inside the message box's modal
            // loop, so it can read the box's caption and close it.
            Timer Closer = new Timer { Interval = 50 };
            Closer.Tick += (s, e) =>
            {
                foreach (Form F in Application.OpenForms)
                    if (F.Modal) { Shown = F.Text; F.Close(); break; }
            };
            Closer.Start();
            // A title of spaces counts as empty, so Save shows the warning and returns false
            // without writing a row.
            bool Saved = Agenda.Category.Save(-1, IdFile, "  ", Color.Red);
            Closer.Stop();
            Assert.False(Saved);
            Assert.Equal("Saisie incomplète", Shown);
            Assert.Equal(0, Agenda.Category.List(IdFile).Rows.Count);
            Assert.True(Agenda.Category.Save(-1, IdFile, "Sport", Color.Red));
            Assert.Equal("Sport", Agenda.Category.List(IdFile).Rows[0]["Title"]);
        }
    }
}
