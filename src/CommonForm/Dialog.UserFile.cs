namespace CommonForm
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLib;

    public static partial class Dialog
    {
        /// <summary>Creates (id -1, the new id comes back in AIdFile) or edits a dossier.</summary>
        public static class EnterUserFile
        {
            public static bool Show(ref int AIdFile)
            {
                using (EnterUserFileForm Dlg = new EnterUserFileForm(AIdFile))
                {
                    if (Dlg.ShowDialog() != DialogResult.OK) return false;
                    AIdFile = Dlg.IdFile;
                    return true;
                }
            }
        }

        /// <summary>Lists the dossiers; OK opens the chosen one (AppData.Id_File).</summary>
        public static class OpenUserFile
        {
            public static bool Show()
            {
                using (OpenUserFileForm Dlg = new OpenUserFileForm()) return Dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }

    public class EnterUserFileForm : Form
    {
        public TextBox Ed_Title = new TextBox();
        public TextBox Ed_Description = new TextBox();
        /// <summary>The dossier edited, -1 until a new one is saved.</summary>
        public int IdFile;

        /// <summary>Makes AForm a fixed dialog with OK and Cancel at its bottom right; returns OK.</summary>
        internal static Button OkCancelButtons(Form AForm, int AWidth, int AHeight, string ATitle)
        {
            AForm.Text = ATitle;
            AForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            AForm.StartPosition = FormStartPosition.CenterScreen;
            AForm.MinimizeBox = AForm.MaximizeBox = false;
            AForm.ShowInTaskbar = false;
            AForm.ClientSize = new Size(AWidth, AHeight);
            Button Ok = new Button { Text = "OK", Location = new Point(AWidth - 170, AHeight - 34) };
            Button Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(AWidth - 87, AHeight - 34) };
            AForm.Controls.AddRange(new Control[] { Ok, Cancel });
            AForm.AcceptButton = Ok;
            AForm.CancelButton = Cancel;
            return Ok;
        }

        public EnterUserFileForm(int AIdFile)
        {
            IdFile = AIdFile;
            OkCancelButtons(this, 420, 200, AIdFile == -1 ? "Nouveau dossier" : "Modifier le dossier").Click += Btn_Ok_Click;
            Ed_Title.SetBounds(100, 15, 305, 20);
            Ed_Description.Multiline = true;
            Ed_Description.ScrollBars = ScrollBars.Vertical;
            Ed_Description.SetBounds(100, 45, 305, 100);
            Controls.AddRange(new Control[] {
                new Label { Text = "Titre :", Location = new Point(12, 18), AutoSize = true }, Ed_Title,
                new Label { Text = "Description :", Location = new Point(12, 48), AutoSize = true }, Ed_Description });
            ActiveControl = Ed_Title;
            if (AIdFile != -1)
            {
                Ed_Title.Text = UserFile.GetTitle(AIdFile);
                Ed_Description.Text = UserFile.GetDescription(AIdFile);
            }
        }

        /// <summary>Saves the dossier; false (nothing saved) when the title is empty.</summary>
        public bool SaveData()
        {
            if (Ed_Title.Text.Trim() == "") return false;
            IdFile = UserFile.Save(IdFile, Ed_Title.Text.Trim(), Ed_Description.Text);
            return true;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (SaveData()) DialogResult = DialogResult.OK;
            else
            {
                MessageBox.Show(this, "Le titre du dossier est obligatoire.", "Dossier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Ed_Title.Focus();
            }
        }
    }

    public class OpenUserFileForm : Form
    {
        private ListView List_Files = new ListView();

        public OpenUserFileForm()
        {
            Button Ok = EnterUserFileForm.OkCancelButtons(this, 460, 300, "Ouvrir un dossier");
            Ok.Click += Btn_Ok_Click;
            List_Files.SetBounds(12, 12, 436, 240);
            List_Files.View = View.Details;
            List_Files.FullRowSelect = true;
            List_Files.MultiSelect = false;
            List_Files.HideSelection = false;
            List_Files.Columns.Add("Titre", 150);
            List_Files.Columns.Add("Description", 280);
            foreach (DataRow Row in UserFile.List().Rows)
            {
                ListViewItem Item = List_Files.Items.Add(Convert.ToString(Row["Title"]));
                Item.SubItems.Add(Convert.ToString(Row["Description"]));
                Item.Tag = Convert.ToInt32(Row["Id"]);
                Item.Selected = (int)Item.Tag == AppLib.AppData.Id_File;
            }
            if (List_Files.Items.Count > 0 && AppLib.AppData.Id_File == -1) List_Files.Items[0].Selected = true;
            List_Files.DoubleClick += Btn_Ok_Click;
            Controls.Add(List_Files);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem Item in List_Files.Items)
                if (Item.Selected && UserFile.Open((int)Item.Tag)) DialogResult = DialogResult.OK;
        }
    }
}
