/*
 * Builds the borderless, centred start window: the program title and description above one
 * ProgressBar.
 */
namespace WeekDiary
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The start window: the program's name and the loading gauge.</summary>
    public class Splash : Form
    {
        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            ClientSize = new Size(420, 160);
            Controls.Add(new Label { Text = AppLib.SoftwareDesc.GetTitle(), Font = new Font("Arial", 18F, FontStyle.Bold), ForeColor = Color.RoyalBlue, Location = new Point(20, 30), AutoSize = true });
            Controls.Add(new Label { Text = AppLib.SoftwareDesc.Description, Location = new Point(22, 70), AutoSize = true });
            // Splasher.Show takes the last ProgressBar among the form's direct controls as its
            // gauge, so this bar must stay a direct child; without one, setting GaugeValue does
            // nothing.
            Controls.Add(new ProgressBar { Location = new Point(20, 120), Size = new Size(380, 16) });
        }
    }
}
