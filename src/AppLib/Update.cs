namespace AppLib
{
    using System;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>The update check: the update server at the web site address answers two lines, the latest version and its download page.</summary>
    public static class Update
    {
        public class Data
        {
            public string Url = "";
            public string Version = "";
        }

        /// <summary>Asks the update server (HTTP GET on the web site address, short timeout); throws when it can't answer.</summary>
        public static Data Ask()
        {
            string Site = SoftwareDesc.WebSite;
            HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(Site.Contains("://") ? Site : "http://" + Site);
            Request.Timeout = Request.ReadWriteTimeout = 3000;
            using (WebResponse Response = Request.GetResponse())
            using (StreamReader Reader = new StreamReader(Response.GetResponseStream()))
                return new Data { Version = (Reader.ReadLine() ?? "").Trim(), Url = (Reader.ReadLine() ?? "").Trim() };
        }

        /// <summary>True when the answered version is newer than the running one (throws on a malformed version).</summary>
        public static bool IsNewer(Data AData)
        {
            return SoftwareDesc.VersionToInt(AData.Version) > SoftwareDesc.GetVersionToInt();
        }

        /// <summary>Asks the server and tells the user; true, with AData.Url, when a newer version is to be downloaded.</summary>
        public static bool SearchUpdateDlg(ref Data AData)
        {
            string Title = "Mise à jour - " + SoftwareDesc.GetTitle(false);
            bool NewVersion;
            try
            {
                AData = Ask();
                NewVersion = IsNewer(AData);
            }
            catch (Exception Exc)
            {
                MessageBox.Show("Impossible de rechercher une mise à jour :\r\n" + Exc.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!NewVersion)
            {
                MessageBox.Show("Vous disposez de la dernière version (" + SoftwareDesc.Version + ").", Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return MessageBox.Show("La version " + AData.Version + " est disponible (vous utilisez la version " + SoftwareDesc.Version + ").\r\n" +
                "Voulez-vous la télécharger ?", Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
