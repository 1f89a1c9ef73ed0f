// Plain stand-in for SharewareLib (the maker's licence and registration service), not the real product:
// the licence check stays in force and the key check always refuses, so a shareware copy stays shareware.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SharewareLib
{
    public static class Data
    {
        /// <summary>True for a shareware copy; false (the default) for a freeware copy.</summary>
        public static bool Shareware = false;

        /// <summary>Minutes between two registration reminders.</summary>
        public static int TimeCount = 30;
    }

    public static class Key
    {
        #region Fields

        internal static bool Accepted = false;

        #endregion

        #region Methods

        /// <summary>No key is ever accepted by this stand-in.</summary>
        public static bool Check(string key)
        {
            return false;
        }

        public static bool IsShareware()
        {
            return Data.Shareware && !Accepted;
        }

        #endregion
    }

    public static class Dialog
    {
        #region Methods

        /// <summary>Asks for a registration key and refuses it.</summary>
        public static void SerialKey()
        {
            using (Form F = Stubs.PlainWindow.Create("Enregistrement", "Entrez votre clé d'enregistrement :"))
            {
                TextBox T = new TextBox();
                T.Location = new Point(12, 130);
                T.Width = 396;
                F.Controls.Add(T);
                if (F.ShowDialog() != DialogResult.OK) return;
                if (Key.Check(T.Text)) Key.Accepted = true;
                else MessageBox.Show("Cette clé d'enregistrement n'est pas valide.", "Enregistrement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Registration reminder.</summary>
        public static void Message()
        {
            using (Form F = Stubs.PlainWindow.Create("Version d'évaluation",
                "Cette copie n'est pas enregistrée.\r\n\r\nSi ce logiciel vous est utile, pensez à l'enregistrer " +
                "(menu Enregistrement)."))
            {
                F.ShowDialog();
            }
        }

        /// <summary>How to order.</summary>
        public static void Order()
        {
            using (Form F = Stubs.PlainWindow.Create("Commander",
                "Pour commander une licence :\r\n- en ligne sur " + OnLine.OrderUrl + "\r\n" +
                "- par courrier : imprimez le bon de commande du site et envoyez-le avec votre règlement.\r\n\r\n" +
                "Vous recevrez votre clé d'enregistrement par courrier électronique."))
            {
                F.ShowDialog();
            }
        }

        #endregion
    }

    public static class Demo
    {
        /// <summary>Shows the registration menu while the copy is shareware, hides it otherwise.</summary>
        public static void Menu(ToolStripMenuItem item)
        {
            item.Visible = Key.IsShareware();
        }
    }

    public static class OnLine
    {
        internal const string OrderUrl = "https://www.peldenex.example/order.php";

        /// <summary>Opens the order page in the default browser.</summary>
        public static void Registration()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", OrderUrl);
                else Process.Start(OrderUrl);
            }
            catch (Exception)
            {
                MessageBox.Show("Impossible d'ouvrir la page " + OrderUrl, "Enregistrement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
