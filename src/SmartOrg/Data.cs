/*
 * Creates and erases the program's records as a whole. UpdateDemoData makes a new dossier with
 * three categories, five events on the five days starting at MondayOf(today), and two
 * anniversaries. It then writes a row to DemoData, the table IsDemoDataBase counts. DeleteAll
 * empties each listed table, DemoData included, so IsDemoDataBase returns false afterwards.
 */
namespace SmartOrg
{
    using System;
    using System.Drawing;
    using DataBaseLib;

    /// <summary>The program's data as a whole: demo data and erasing.</summary>
    public static class Data
    {
        /// <summary>Writes the demo dossier: categories, events in the current week, anniversaries.</summary>
        public static void UpdateDemoData()
        {
            // Save with Id -1 creates a new dossier, and its returned Id ties every record below
            // to it.
            int IdFile = CommonLib.UserFile.Save(-1, "Démonstration", "Dossier de démonstration");
            int Perso = Agenda.Category.Add(IdFile, "Personnel", Color.LightGreen);
            int Pro = Agenda.Category.Add(IdFile, "Professionnel", Color.LightSkyBlue);
            int Rdv = Agenda.Category.Add(IdFile, "Rendez-vous", Color.Khaki);
            DateTime Monday = Components.AgendaWeekEventsCtrl.MondayOf(DateTime.Today);
            // AddHours takes fractional hours, so 10.5 ends the meeting at 10:30 on that day.
            Agenda.Add(IdFile, "Réunion d'équipe", Monday.AddHours(9), Monday.AddHours(10.5), Pro, "Salle de réunion", "Point hebdomadaire");
            Agenda.Add(IdFile, "Déjeuner avec Paul", Monday.AddDays(1).AddHours(12), Monday.AddDays(1).AddHours(13.5), Perso, "Restaurant", "");
            Agenda.Add(IdFile, "Rendez-vous client", Monday.AddDays(2).AddHours(14), Monday.AddDays(2).AddHours(15), Rdv, "Bureau", "Présentation du projet");
            Agenda.Add(IdFile, "Dentiste", Monday.AddDays(3).AddHours(17), Monday.AddDays(3).AddHours(18), Rdv, "", "");
            Agenda.Add(IdFile, "Bilan de la semaine", Monday.AddDays(4).AddHours(10), Monday.AddDays(4).AddHours(12), Pro, "", "");
            // Only the month and day of the third and fifth days are used; the fixed years put the
            // birth dates in the past.
            Anniversary.Add(IdFile, "Marie", new DateTime(1985, Monday.AddDays(2).Month, Monday.AddDays(2).Day));
            Anniversary.Add(IdFile, "Lucas", new DateTime(1990, Monday.AddDays(4).Month, Monday.AddDays(4).Day));
            // The marker row: IsDemoDataBase is true once any row exists here.
            DB.Execute("INSERT INTO DemoData (Demo) VALUES (1)");
        }

        public static bool IsDemoDataBase()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM DemoData")) > 0;
        }

        /// <summary>Erases every dossier and its records, and the demo marker.</summary>
        public static void DeleteAll()
        {
            // Each DELETE has no WHERE, so every row of every listed table is removed, one
            // statement per table.
            foreach (string Table in new[] { "UserFile", "Agenda", "AgendaCategory", "Anniversary", "AgendaDaysString", "BDObject", "ComboBoxItem", "CustomLab", "SchoolHoliday", "DemoData" })
                DB.Execute("DELETE FROM " + Table);
        }

        /// <summary>
        /// A fixed French text listing the kinds of data erased; it is the same for every AType.
        /// </summary>
        public static string GetDeleteDataDetailString(Software.App.Types AType)
        {
            return "dossiers, événements de l'agenda, catégories, anniversaires, jours de l'année";
        }
    }
}
