/*
 * Reads an XML tree file that lists custom reports by title and file. It shows the reports in a
 * small modal list, then loads the chosen one into the FastReport designer. Report paths in the
 * tree file are resolved against the tree file's own folder. A report that fails to load is
 * reported in a message box, and the designer is not opened.
 */
namespace ReportLib
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public static class Data
    {
        public static string ReportsTreeFileName = "ReportsTree.xml";
    }

    namespace FastReportCtrl
    {
        /// <summary>The custom reports listed by the tree file (&lt;Reports&gt;&lt;Report Title=".." File=".."/&gt;&lt;/Reports&gt;) of the reports folder.</summary>
        public static class ReportsTree
        {
            /// <summary>The reports of a tree file: title and full path of the report file (relative to the tree file's folder).</summary>
            public static List<KeyValuePair<string, string>> Read(string ATreeFile)
            {
                XmlDocument Doc = new XmlDocument();
                Doc.Load(ATreeFile);
                List<KeyValuePair<string, string>> Reports = new List<KeyValuePair<string, string>>();
                foreach (XmlElement R in Doc.SelectNodes("/Reports/Report"))
                    Reports.Add(new KeyValuePair<string, string>(R.GetAttribute("Title"), Path.Combine(Path.GetDirectoryName(Path.GetFullPath(ATreeFile)), R.GetAttribute("File"))));
                return Reports;
            }

            /// <summary>Lists the reports of the tree file and opens the chosen one in the report designer.</summary>
            public static void Dialog()
            {
                List<KeyValuePair<string, string>> Reports = Read(AppLib.Path.ReportsResources() + Data.ReportsTreeFileName);
                string File;
                using (Form F = new Form { Text = "Rapports personnalisés", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                    MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 260) })
                {
                    // DisplayMember "Key" shows the title of each KeyValuePair item, while the
                    // path stays in Value.
                    ListBox List = new ListBox { Location = new Point(12, 12), Size = new Size(336, 200), DisplayMember = "Key" };
                    foreach (KeyValuePair<string, string> R in Reports) List.Items.Add(R);
                    // The first report is preselected, so OK works without a click in the list.
                    if (List.Items.Count > 0) List.SelectedIndex = 0;
                    Button Ok = new Button { Text = "Ouvrir", DialogResult = DialogResult.OK, Location = new Point(273, 225) };
                    Button Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(188, 225) };
                    // A double-click on an item acts as the Open button.
                    List.DoubleClick += (s, e) => Ok.PerformClick();
                    F.Controls.AddRange(new Control[] { List, Ok, Cancel });
                    F.AcceptButton = Ok;
                    F.CancelButton = Cancel;
                    // Cancel, or OK on an empty list, ends here without opening anything.
                    if (F.ShowDialog() != DialogResult.OK || List.SelectedItem == null) return;
                    // The path is copied out before the form and its list are disposed.
                    File = ((KeyValuePair<string, string>)List.SelectedItem).Value;
                }
                FastReport.Report Report = new FastReport.Report();
                try { Report.Load(File); }
                catch (System.Exception Exc)
                {
                    MessageBox.Show("Impossible d'ouvrir le rapport :\r\n" + Exc.Message, "Rapports personnalisés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The designer opens only after Load has succeeded.
                Report.Design();
            }
        }
    }
}
