// Plain stand-in for AdsLib (the maker's advertising service), not the real product: no advertisement is
// fetched; the promotion window is a plain local window; the "hide" flag is kept in a small file of its own.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace AdsLib
{
    public class Data
    {
        public string ImgUrl = "";
        public string Url = "";
    }

    public static class Online
    {
        #region Fields

        public static Data AdsData = new Data();

        #endregion

        #region Properties

        /// <summary>No background download here: stays null.</summary>
        public static Thread CheckThread { get; private set; }

        #endregion

        #region Methods

        /// <summary>No advertisement service: leaves the image and page addresses empty.</summary>
        public static void GetData()
        {
            AdsData.ImgUrl = "";
            AdsData.Url = "";
        }

        /// <summary>Shows the offline promotion window unless it is hidden.</summary>
        public static void WaitAndShow(bool launchWebSite)
        {
            if (!Properties.GetHide()) Dialog.Winform.ShowDlg();
        }

        #endregion
    }

    public static class Properties
    {
        #region Methods

        private static string HideFile()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeldeNex", "ads.hide");
        }

        /// <summary>True when the promotion window must not be shown (the flag file exists).</summary>
        public static bool GetHide()
        {
            return File.Exists(HideFile());
        }

        public static void SetHide(bool hide)
        {
            string F = HideFile();
            if (hide)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(F));
                File.WriteAllText(F, "1");
            }
            else if (File.Exists(F)) File.Delete(F);
        }

        #endregion
    }

    public static class Dialog
    {
        public static class Winform
        {
            /// <summary>Plain modal promotion window with a "don't show again" box.</summary>
            public static void ShowDlg()
            {
                using (Form F = Stubs.PlainWindow.Create("PeldeNex",
                    "Découvrez les autres logiciels PeldeNex : agendas, organiseurs, gestion de contacts, " +
                    "de collections et de budget.\r\n\r\nRendez-vous sur www.peldenex.example pour les essayer."))
                {
                    CheckBox C = new CheckBox();
                    C.Text = "Ne plus afficher";
                    C.Location = new Point(12, 130);
                    C.AutoSize = true;
                    C.Checked = Properties.GetHide();
                    F.Controls.Add(C);
                    F.ShowDialog();
                    Properties.SetHide(C.Checked);
                }
            }
        }
    }
}
