/*
 * Shows a bold, underlined link only after a background version check has reported a newer
 * version. Check runs the query on a worker thread and passes the result back through BeginInvoke.
 * There it sets IsNewVersion and VersionChecked and raises AfterCheck. A click raises
 * ClickToUpdate only while IsNewVersion is true.
 */
namespace MiscCtrl
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>A link "Nouvelle version disponible", shown once a background check has found a newer version.</summary>
    public class UpdateVersionBtnCtrl : UserControl
    {
        public Thread CheckThread = null;
        private bool _IsNewVersion = false;

        public bool IsNewVersion
        {
            get { return _IsNewVersion; }
            set
            {
                _IsNewVersion = value;
                Cursor = value ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        public bool VersionChecked { get; set; }
        public delegate void ClickToUpdateHandler(object sender, EventArgs e);
        public event ClickToUpdateHandler ClickToUpdate;
        public delegate void AfterCheckHandler(object sender, EventArgs e);
        public event AfterCheckHandler AfterCheck;

        /// <summary>Asks the update server on a background thread; the result comes back on the UI thread.</summary>
        public void Check()
        {
            CheckThread = new Thread(() =>
            {
                bool NewVersion = false;
                // Any exception from the query or the comparison leaves NewVersion false, so a
                // failed check reads as "no new version".
                try { NewVersion = AppLib.Update.IsNewer(AppLib.Update.Ask()); }
                catch (Exception) { }
                try
                {
                    // The state is set on the UI thread because the IsNewVersion setter changes
                    // Cursor and invalidates the control, and AfterCheck handlers may touch
                    // controls.
                    BeginInvoke((MethodInvoker)delegate
                    {
                        IsNewVersion = NewVersion;
                        VersionChecked = true;
                        if (AfterCheck != null) AfterCheck(this, EventArgs.Empty);
                    });
                }
                catch (InvalidOperationException) { } // the window has closed meanwhile
            });
            // As a background thread, an unfinished check does not keep the process running.
            CheckThread.IsBackground = true;
            CheckThread.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsNewVersion) return;
            using (Font F = new Font(Font, FontStyle.Underline | FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, "Nouvelle version disponible", F, new Rectangle(0, 0, Width - 6, Height), Color.RoyalBlue,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Clicks are ignored while no newer version is known.
            if (IsNewVersion && ClickToUpdate != null) ClickToUpdate(this, e);
        }
    }
}
