/*
 * Drives the week view and the event dialog against a fresh database, with one dossier saved as
 * the current one. Events are written through the dialog or through Agenda.Add. SetAgendaDaysDates
 * moves the view to a date and RefreshCtrl reloads it. The tests check its WeekEvents rows,
 * geometry helpers, event rectangles and printed page. The fixed Wednesday is day index 2 of its
 * Monday-based week.
 */
namespace WeekDiary.Tests
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AppLib;
    using SmartOrg;
    using SmartOrg.Components;
    using Xunit;

    public class WeekViewTests
    {
        private static readonly DateTime Wednesday = new DateTime(2026, 12, 16);
        /// <summary>
        /// Fully opaque with unusual channel values, so pixels of this exact ARGB on the printed
        /// page are unlikely to come from anything but the event fill.
        /// </summary>
        private static readonly Color CategoryColor = Color.FromArgb(255, 1, 200, 3);

        private static AgendaWeekEventsCtrl View()
        {
            TestData.FreshDataBase();
            AppData.Id_File = CommonLib.UserFile.Save(-1, "Essai", "");
            // Anniversaries are shown and the size is fixed, so the day width and slot geometry
            // are the same on every run.
            return new AgendaWeekEventsCtrl { Size = new Size(1200, 800), AnniversaryVisible = true };
        }

        private static string OnlyTitle(AgendaWeekEventsCtrl AView)
        {
            // Assert.Single also fails when the week holds no event or more than one.
            return (string)((System.Data.DataRow)Assert.Single(AView.WeekEvents.Rows))["Title"];
        }

        [Fact]
        public void EventDialogCreatesEditsAndTheViewListsItsWeek()
        {
            AgendaWeekEventsCtrl View = WeekViewTests.View();
            int Cat = Agenda.Category.Add(AppData.Id_File, "Travail", CategoryColor);
            AgendaEventDlg Dlg = new AgendaEventDlg(-1, Wednesday.AddHours(10));
            // A new event without an end defaults to one hour after its start.
            Assert.Equal(Wednesday.AddHours(11), Dlg.EndDate.Value);
            // Save returns non-null when it refuses; here the refusal is because the title is
            // still empty.
            Assert.NotNull(Dlg.Save());
            Dlg.EventTitle.Text = "Réunion";
            Dlg.EndDate.Value = Wednesday.AddHours(9);
            // An end before the start is refused too, and the dialog keeps id -1 because nothing
            // was stored.
            Assert.NotNull(Dlg.Save());
            Assert.Equal(-1, Dlg.Id);
            Dlg.EndDate.Value = Wednesday.AddHours(12);
            Dlg.Category.SelectedIndex = 1;
            // Null means the event was stored.
            Assert.Null(Dlg.Save());

            // Four days after the Wednesday is still in the same Monday-based week, so the event
            // is listed.
            View.SetAgendaDaysDates(Wednesday.AddDays(4));
            Assert.Equal("Réunion", OnlyTitle(View));
            Assert.Equal(Cat, Convert.ToInt32(View.WeekEvents.Rows[0]["IdCategory"]));

            AgendaEventDlg Edit = new AgendaEventDlg(Dlg.Id, DateTime.MinValue);
            Assert.Equal("Travail", Edit.Category.Text);
            Edit.EventTitle.Text = "Réunion déplacée";
            Assert.Null(Edit.Save());
            // The view does not show the edit until RefreshCtrl reloads its rows.
            View.RefreshCtrl();
            Assert.Equal("Réunion déplacée", OnlyTitle(View));

            // The following week holds nothing, and after the deletion the event's own week is
            // empty too.
            View.SetAgendaDaysDates(Wednesday.AddDays(7));
            Assert.Empty(View.WeekEvents.Rows);
            Agenda.Delete(Dlg.Id);
            View.SetAgendaDaysDates(Wednesday);
            Assert.Empty(View.WeekEvents.Rows);
        }

        [Fact]
        public void WeeksStartOnMonday()
        {
            // A Sunday at 23:00 maps to midnight of the Monday six days earlier, and a Monday
            // morning maps to its own midnight.
            Assert.Equal(new DateTime(2026, 12, 14), AgendaWeekEventsCtrl.MondayOf(new DateTime(2026, 12, 20, 23, 0, 0)));
            Assert.Equal(new DateTime(2026, 12, 14), AgendaWeekEventsCtrl.MondayOf(new DateTime(2026, 12, 14, 8, 0, 0)));
        }

        [Fact]
        public void SelectEventShowsTheWeekOfTheEvent()
        {
            AgendaWeekEventsCtrl View = WeekViewTests.View();
            // The event lies 22 days after the Wednesday, three weeks and a day later, in another
            // week.
            int Id = Agenda.Add(AppData.Id_File, "Plus tard", Wednesday.AddDays(22).AddHours(15), Wednesday.AddDays(22).AddHours(16), -1, "", "");
            View.SetAgendaDaysDates(Wednesday);
            // SelectEvent moves the view to the event's week and selects the event.
            View.SelectEvent(Id);
            Assert.Equal(new DateTime(2027, 1, 4), AgendaWeekEventsCtrl.MondayOf(View.Date));
            Assert.Equal(Id, View.SelectedId);
            Assert.Equal("Plus tard", OnlyTitle(View));
            // An id with no event behind it leaves the selection unchanged.
            View.SelectEvent(Id + 1);
            Assert.Equal(Id, View.SelectedId);
        }

        [Fact]
        public void SlotsFollowTheHoursAndDaysAndOverlapsShareTheDay()
        {
            AgendaWeekEventsCtrl View = WeekViewTests.View();
            View.SetAgendaDaysDates(Wednesday);
            // Y is measured from FirstHour, so FirstHour+3 lies 3·HourPixelSize down.
            Assert.Equal(0, View.HourToY(View.FirstHour));
            Assert.Equal(3 * View.HourPixelSize, View.HourToY(View.FirstHour + 3));
            Assert.True(View.DayWidth > View.DaysMinWidth);
            // Day columns are DayWidth wide, with DaysSpaceWidth between them.
            Assert.Equal(View.DayWidth + View.DaysSpaceWidth, View.DayToX(3) - View.DayToX(2));
            // A y for 10.9 h falls in the 10:00 slot of day index 2, which is the Wednesday,
            // because slots are whole hours.
            Assert.Equal(Wednesday.AddHours(10), View.PointToSlot(new Point(View.DayToX(2) + 5, View.HourToY(10.9))));
            // x = 5 lies left of the first day column, so no slot is found and MinValue comes
            // back.
            Assert.Equal(DateTime.MinValue, View.PointToSlot(new Point(5, View.HourToY(10))));
            View.Width = 300;
            // At 300 pixels the seven days cannot fit, so DayWidth stops at DaysMinWidth.
            Assert.Equal(View.DaysMinWidth, View.DayWidth);

            Agenda.Add(AppData.Id_File, "A", Wednesday.AddHours(9), Wednesday.AddHours(11), -1, "", "");
            Agenda.Add(AppData.Id_File, "B", Wednesday.AddHours(10), Wednesday.AddHours(12), -1, "", "");
            // C runs past midnight and is drawn as two rectangles, which makes four rectangles for
            // three events.
            Agenda.Add(AppData.Id_File, "C", Wednesday.AddHours(14), Wednesday.AddDays(1).AddHours(9), -1, "", "");
            View.RefreshCtrl();
            var Rects = View.EventRectangles();
            Assert.Equal(4, Rects.Count);
            // Rectangles sit one pixel inside the hour lines.
            Assert.Equal(View.HourToY(9) + 1, Rects[0].Key.Top);
            // A and B overlap, so they split the day's width side by side and stay within the
            // Wednesday column.
            Assert.True(Rects[0].Key.Right <= Rects[1].Key.Left && Rects[1].Key.Right <= View.DayToX(3));
            // C's first part runs to the bottom of the last hour, less one pixel.
            Assert.Equal(View.HourToY(View.LastHour) - 1, Rects[2].Key.Bottom);
            // C's second part starts at the top of the Thursday column.
            Assert.Equal(new Point(View.DayToX(3) + 1, 1), Rects[3].Key.Location);
        }

        [Fact]
        public void ThePrintPageDrawsTheEventsInTheirCategoryColour()
        {
            AgendaWeekEventsCtrl View = WeekViewTests.View();
            int Cat = Agenda.Category.Add(AppData.Id_File, "Travail", CategoryColor);
            Agenda.Add(AppData.Id_File, "Réunion", Wednesday.AddHours(10), Wednesday.AddHours(12), Cat, "", "");
            View.SetAgendaDaysDates(Wednesday);
            int Found = 0;
            using (Bitmap Page = new Bitmap(1100, 800))
            {
                // The page is drawn into a bitmap with a 50-pixel margin.
                using (Graphics G = Graphics.FromImage(Page)) View.DrawPage(G, new Rectangle(50, 50, 1000, 700));
                // Every second pixel in each direction is sampled, so more than 100 hits means the
                // event body was filled in its category colour.
                for (int x = 0; x < Page.Width; x += 2)
                    for (int y = 0; y < Page.Height; y += 2)
                        if (Page.GetPixel(x, y).ToArgb() == CategoryColor.ToArgb()) Found++;
            }
            Assert.True(Found > 100);
        }
    }
}
