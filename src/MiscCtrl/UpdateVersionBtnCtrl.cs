namespace MiscCtrl
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public class UpdateVersionBtnCtrl : UserControl
    {
        public Thread CheckThread = null;
        public bool IsNewVersion { get; set; }
        public bool VersionChecked { get; set; }
        public delegate void ClickToUpdateHandler(object sender, EventArgs e);
        public event ClickToUpdateHandler ClickToUpdate;
        public delegate void AfterCheckHandler(object sender, EventArgs e);
        public event AfterCheckHandler AfterCheck;
        public void Check() { }
    }
}
