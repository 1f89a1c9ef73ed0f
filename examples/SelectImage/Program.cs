// Example: a window hosting MiscCtrl.SelectImageCtrl (select, scan, delete and save an image).
// The host keeps the shown image in its own file and hands its name to the control (ImgFileName),
// as a program storing the image would. The scanner is the one configured in the week diary.
namespace SelectImageExample
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            AppLib.SoftwareDesc.SoftName = "PeldeNex Semainier";
            ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);

            string Kept = Path.Combine(Path.GetTempPath(), "SelectImageExample.jpg");
            Form F = new Form { Text = "Exemple SelectImageCtrl", ClientSize = new Size(260, 220), StartPosition = FormStartPosition.CenterScreen };
            MiscCtrl.SelectImageCtrl Ctrl = new MiscCtrl.SelectImageCtrl { Title = "Mon image", Location = new Point(20, 20), Size = new Size(220, 190),
                ImageSize = new Size(200, 140) };
            // Shown while the control has no image.
            Bitmap NoImage = new Bitmap(200, 140);
            using (Graphics G = Graphics.FromImage(NoImage))
            {
                G.Clear(Color.White);
                TextRenderer.DrawText(G, "Aucune image", F.Font, new Rectangle(0, 0, 200, 140), Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            Ctrl.DefaultImage = NoImage;
            Ctrl.ImageChanged += (s, e) =>
            {
                if (Ctrl.Image == null) return;
                Ctrl.Image.Save(Kept, ImageFormat.Jpeg);
                Ctrl.ImgFileName = Kept;
                Ctrl.Tag = "";
            };
            F.Controls.Add(Ctrl);
            Application.Run(F);
        }
    }
}
