namespace NetLib
{
    using System;
    using System.Net.Sockets;

    public static class Internet
    {
        /// <summary>True when the web site's host answers on its port within a short time.</summary>
        public static bool IsConnected()
        {
            try
            {
                string Site = AppLib.SoftwareDesc.WebSite;
                Uri Url = new Uri(Site.Contains("://") ? Site : "http://" + Site);
                using (TcpClient Client = new TcpClient())
                    return Client.ConnectAsync(Url.Host, Url.Port).Wait(1500) && Client.Connected;
            }
            catch (Exception) { return false; }
        }
    }
}
