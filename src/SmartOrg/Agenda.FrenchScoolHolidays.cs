/*
 * Keeps the three French school-holiday zones (SchoolZone) and their holiday periods
 * (SchoolHoliday). ListDlg shows both in one dialog: zones can only be edited, while periods can
 * be added, edited and deleted. Zone.AddDefault seeds the zones and Check seeds the periods from a
 * data-model XML file. Both run before periods are shown or checked. IsActive tells which zones
 * are on holiday on a date. Dates are stored without their time of day, so the comparisons work on
 * whole days.
 */
namespace SmartOrg
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using DataBaseLib;

    public static partial class Agenda
    {
        /// <summary>French school holidays: zones A, B, C and their holiday periods.</summary>
        public static class FrenchScoolHolidays
        {
            /// <summary>The zones and their holiday periods, to edit.</summary>
            public static void ListDlg()
            {
                // The zones must exist before the dialog lists them and before periods refer to
                // them.
                Zone.AddDefault();
                using (SmartOrg.ListDlg Dlg = new SmartOrg.ListDlg("Vacances scolaires", 640, 520))
                {
                    // No delete handler is passed for zones, so the three zones stay in place.
                    Dlg.AddList("Zones", 150, new[] { "Zone", "Titre", "Description", "Couleur" }, new[] { 50, 90, 300, 60 },
                        () => DB.Query("SELECT Zone, Title, Description, Color FROM SchoolZone ORDER BY Zone"),
                        R => new object[] { (Zones)Convert.ToInt32(R["Zone"]), R["Title"], R["Description"], Color.FromArgb(Convert.ToInt32(R["Color"])) },
                        R =>
                        {
                            TextBox Title = new TextBox { Text = (string)R["Title"] }, Description = new TextBox { Text = Convert.ToString(R["Description"]), Multiline = true, Height = 60 };
                            MiscCtrl.ColorComboBoxCtrl Col = SmartOrg.ListDlg.ColorField(Color.FromArgb(Convert.ToInt32(R["Color"])));
                            return SmartOrg.ListDlg.Entry("Zone", () => Zone.Save((Zones)Convert.ToInt32(R["Zone"]), Title.Text, Description.Text, Col.Color), "Titre", Title, "Description", Description, "Couleur", Col);
                        }, null, false);
                    Dlg.AddList("Périodes de vacances", 0, new[] { "Zone", "Début", "Fin", "Libellé" }, new[] { 50, 90, 90, 260 }, List,
                        R => new object[] { (Zones)Convert.ToInt32(R["Zone"]), ((DateTime)R["StartDate"]).ToString("dd/MM/yyyy"), ((DateTime)R["EndDate"]).ToString("dd/MM/yyyy"), R["Label"] },
                        R =>
                        {
                            ComboBox ZoneBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                            foreach (Zones Z in Enum.GetValues(typeof(Zones))) ZoneBox.Items.Add(Z);
                            // A new period starts in zone A, from today to today.
                            ZoneBox.SelectedItem = R == null ? Zones.A : (Zones)Convert.ToInt32(R["Zone"]);
                            DateTimePicker Start = SmartOrg.ListDlg.DateField(R == null ? DateTime.Today : (DateTime)R["StartDate"], "dd/MM/yyyy");
                            DateTimePicker End = SmartOrg.ListDlg.DateField(R == null ? DateTime.Today : (DateTime)R["EndDate"], "dd/MM/yyyy");
                            TextBox Label = new TextBox { Text = R == null ? "" : Convert.ToString(R["Label"]) };
                            return SmartOrg.ListDlg.Entry("Période de vacances", () => Save(SmartOrg.ListDlg.Id(R), (Zones)ZoneBox.SelectedItem, Start.Value, End.Value, Label.Text),
                                "Zone", ZoneBox, "Début", Start, "Fin", End, "Libellé", Label);
                        }, R => Delete(SmartOrg.ListDlg.Id(R)), true);
                    Dlg.ShowDialog();
                }
            }

            /// <summary>Adds (AId -1) or updates a period; an empty label or an end before the start is refused.</summary>
            public static bool Save(int AId, Zones AZone, DateTime AStart, DateTime AEnd, string ALabel)
            {
                if (!SmartOrg.ListDlg.Required(ALabel, "Libellé")) return false;
                // Only the dates are compared, so a one-day period (start equal to end) is
                // accepted.
                if (AEnd.Date < AStart.Date)
                {
                    MessageBox.Show("La fin de la période précède son début.", "Saisie incorrecte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (AId == -1) Add(AZone, AStart, AEnd, ALabel.Trim());
                else Update(AId, AZone, AStart, AEnd, ALabel.Trim());
                return true;
            }

            /// <summary>
            /// The integer values 0, 1 and 2 are the Zone numbers written by AddDefault and stored
            /// in both tables.
            /// </summary>
            public enum Zones { A, B, C }

            public static class Zone
            {
                public static Color GetColor(Zones AZone)
                {
                    return Color.FromArgb(Convert.ToInt32(DB.Scalar("SELECT Color FROM SchoolZone WHERE Zone = @p0", (int)AZone)));
                }

                public static string GetTitle(Zones AZone)
                {
                    return Convert.ToString(DB.Scalar("SELECT Title FROM SchoolZone WHERE Zone = @p0", (int)AZone));
                }

                public static string GetDescription(Zones AZone)
                {
                    return Convert.ToString(DB.Scalar("SELECT Description FROM SchoolZone WHERE Zone = @p0", (int)AZone));
                }

                /// <summary>Updates a zone; an empty title is refused.</summary>
                public static bool Save(Zones AZone, string ATitle, string ADescription, Color AColor)
                {
                    if (!SmartOrg.ListDlg.Required(ATitle, "Titre")) return false;
                    Update(AZone, ATitle.Trim(), ADescription, AColor);
                    return true;
                }

                public static void Update(Zones AZone, string ATitle, string ADescription, Color AColor)
                {
                    DB.Execute("UPDATE SchoolZone SET Title = @p0, Description = @p1, Color = @p2 WHERE Zone = @p3", ATitle, ADescription, AColor.ToArgb(), (int)AZone);
                }

                /// <summary>Sets the flag of each zone that is on holiday on ADate.</summary>
                public static void IsActive(DateTime ADate, ref bool AZoneA, ref bool AZoneB, ref bool AZoneC)
                {
                    // DISTINCT returns each zone once even when several of its periods overlap the
                    // date, and ADate.Date drops the time so that it matches the stored dates.
                    foreach (DataRow Row in DB.Query("SELECT DISTINCT Zone FROM SchoolHoliday WHERE StartDate <= @p0 AND EndDate >= @p0", ADate.Date).Rows)
                    {
                        switch ((Zones)Convert.ToInt32(Row[0]))
                        {
                            case Zones.A: AZoneA = true; break;
                            case Zones.B: AZoneB = true; break;
                            case Zones.C: AZoneC = true; break;
                        }
                    }
                }

                /// <summary>Creates the three zones when the database has none.</summary>
                public static void AddDefault()
                {
                    // Seeding happens only on an empty table, so user edits to titles or colours
                    // are kept.
                    if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM SchoolZone")) > 0) return;
                    DB.Execute("INSERT INTO SchoolZone (Zone, Title, Description, Color) VALUES (0, 'Zone A', 'Besançon, Bordeaux, Clermont-Ferrand, Dijon, Grenoble, Limoges, Lyon, Poitiers', @p0)", Color.Tomato.ToArgb());
                    DB.Execute("INSERT INTO SchoolZone (Zone, Title, Description, Color) VALUES (1, 'Zone B', 'Aix-Marseille, Amiens, Lille, Nancy-Metz, Nantes, Nice, Normandie, Orléans-Tours, Reims, Rennes, Strasbourg', @p0)", Color.CornflowerBlue.ToArgb());
                    DB.Execute("INSERT INTO SchoolZone (Zone, Title, Description, Color) VALUES (2, 'Zone C', 'Créteil, Montpellier, Paris, Toulouse, Versailles', @p0)", Color.MediumSeaGreen.ToArgb());
                }
            }

            public static DataTable List()
            {
                // Sorted by start date, then zone, so the periods of the three zones for the same
                // holiday sit together.
                return DB.Query("SELECT Id, Zone, StartDate, EndDate, Label FROM SchoolHoliday ORDER BY StartDate, Zone");
            }

            public static int Add(Zones AZone, DateTime AStart, DateTime AEnd, string ALabel)
            {
                // Only the date part is stored, so that the whole-day comparisons in IsActive and
                // Check hold.
                DB.Execute("INSERT INTO SchoolHoliday (Zone, StartDate, EndDate, Label) VALUES (@p0, @p1, @p2, @p3)", (int)AZone, AStart.Date, AEnd.Date, ALabel);
                return DB.LastId();
            }

            public static void Update(int AId, Zones AZone, DateTime AStart, DateTime AEnd, string ALabel)
            {
                DB.Execute("UPDATE SchoolHoliday SET Zone = @p0, StartDate = @p1, EndDate = @p2, Label = @p3 WHERE Id = @p4", (int)AZone, AStart.Date, AEnd.Date, ALabel, AId);
            }

            public static void Delete(int AId)
            {
                DB.Execute("DELETE FROM SchoolHoliday WHERE Id = @p0", AId);
            }

            /// <summary>
            /// Loads the shipped periods (FrenchScoolHolidays.xml of the data model) when the
            /// database has none, and tells the user when no period covers today.
            /// </summary>
            public static void Check(IWin32Window AOwner)
            {
                // Periods refer to zones, so the zones are created first.
                Zone.AddDefault();
                if (List().Rows.Count == 0)
                {
                    XmlDocument Doc = new XmlDocument();
                    Doc.Load(AppLib.Path.DataModel() + "FrenchScoolHolidays.xml");
                    // Each Period element gives its Zone as "A", "B" or "C" for Enum.Parse. Start
                    // and End are parsed with the current culture.
                    foreach (XmlElement E in Doc.DocumentElement.SelectNodes("Period"))
                        Add((Zones)Enum.Parse(typeof(Zones), E.GetAttribute("Zone")), DateTime.Parse(E.GetAttribute("Start")), DateTime.Parse(E.GetAttribute("End")), E.InnerText);
                }
                // Counts the periods ending today or later. If the last period ended yesterday,
                // the count is 0 and the user is asked to update the dates.
                if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM SchoolHoliday WHERE EndDate >= @p0", DateTime.Today)) == 0)
                    MessageBox.Show(AOwner, "Les dates des vacances scolaires ne couvrent pas la date d'aujourd'hui : pensez à les mettre à jour (menu Paramètres).", "Vacances scolaires", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
