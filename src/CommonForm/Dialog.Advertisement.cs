namespace CommonForm
{
    using System.Drawing;
    using System.Windows.Forms;

    public static partial class Dialog
    {
        /// <summary>The advertisement window: its link opens the page in the browser; AShowCheck adds "ne plus afficher".</summary>
        public static class AdvertisementWebImageMsg
        {
            public static void Show(string AUrl, bool AShowCheck)
            {
                using (Form F = NewFixedDialog("Découvrez les autres logiciels PeldeNex", 420, 150))
                {
                    LinkLabel Link = new LinkLabel { Text = AUrl, Location = new Point(12, 20), Size = new Size(396, 60) };
                    Link.LinkClicked += (s, e) => CommonLib.ProcessExe.Web(AUrl);
                    CheckBox Hide = new CheckBox { Text = "Ne plus afficher", Location = new Point(12, 115), AutoSize = true, Visible = AShowCheck };
                    F.Controls.AddRange(new Control[] { Link, Hide });
                    F.ShowDialog();
                    if (Hide.Checked) AdsLib.Properties.SetHide(true);
                }
            }
        }

        /// <summary>A fixed dialog of AWidth x AHeight with an OK button at its bottom right (and Annuler beside it when ACancel).</summary>
        private static Form NewFixedDialog(string ATitle, int AWidth, int AHeight, bool ACancel = false)
        {
            Form F = new Form { Text = ATitle, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(AWidth, AHeight) };
            Button Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(AWidth - 87, AHeight - 35) };
            F.Controls.Add(Ok);
            F.AcceptButton = Ok;
            if (ACancel)
            {
                Button Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(AWidth - 172, AHeight - 35) };
                F.Controls.Add(Cancel);
                F.CancelButton = Cancel;
            }
            return F;
        }
    }
}
