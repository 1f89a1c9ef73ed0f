namespace SplashLib
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a splash form on the UI thread while the main form loads; its gauge is the first
    /// ProgressBar of the form.
    /// </summary>
    public static class Splasher
    {
        private static Form SplashForm;
        private static ProgressBar Gauge;
        public static int GaugeMin = 0;
        public static int GaugeMax = 100;

        public static void Show(Type AFormType)
        {
            SplashForm = (Form)Activator.CreateInstance(AFormType);
            foreach (Control C in SplashForm.Controls) if (C is ProgressBar) Gauge = (ProgressBar)C;
            SplashForm.Show();
            Application.DoEvents();
        }

        public static int GaugeValue
        {
            set
            {
                if (Gauge == null) return;
                Gauge.Minimum = GaugeMin;
                Gauge.Maximum = GaugeMax;
                Gauge.Value = Math.Max(GaugeMin, Math.Min(GaugeMax, value));
                Gauge.Refresh();
            }
        }

        public static void Close()
        {
            if (SplashForm != null) SplashForm.Close();
            SplashForm = null;
            Gauge = null;
        }
    }
}
