// Shared helper of the stand-ins in stubs/ (not a stand-in itself): builds the plain fixed windows they show.
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    internal static class PlainWindow
    {
        #region Methods

        /// <summary>A fixed dialog with a text and an OK button; room is left at (12, 130) for one more control.</summary>
        internal static Form Create(string title, string text)
        {
            Form F = new Form();
            F.Text = title;
            F.FormBorderStyle = FormBorderStyle.FixedDialog;
            F.StartPosition = FormStartPosition.CenterScreen;
            F.MinimizeBox = false;
            F.MaximizeBox = false;
            F.ShowInTaskbar = false;
            F.ClientSize = new Size(420, 200);

            Label L = new Label();
            L.Text = text;
            L.Location = new Point(12, 12);
            L.Size = new Size(396, 110);

            Button OK = new Button();
            OK.Text = "OK";
            OK.DialogResult = DialogResult.OK;
            OK.Location = new Point(333, 165);
            OK.Size = new Size(75, 23);

            F.Controls.Add(L);
            F.Controls.Add(OK);
            F.AcceptButton = OK;
            return F;
        }

        #endregion
    }
}
