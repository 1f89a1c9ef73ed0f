namespace GfxLib
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The screen's scale factor (its dpi against the 96 dpi the forms were drawn at).</summary>
    public static class Screen
    {
        public static void InitScaleFactor()
        {
            using (Bitmap B = new Bitmap(1, 1))
            using (Graphics G = Graphics.FromImage(B)) Scale.Factor.Value = G.DpiX / 96f;
        }

        public static class Scale
        {
            public static class Factor
            {
                public static float Value = 1f;

                public static int ToInt(int AValue) { return (int)(AValue * Value); }
                public static Size ToSize(Size AValue) { return new Size(ToInt(AValue.Width), ToInt(AValue.Height)); }
                public static Point ToPoint(Point AValue) { return new Point(ToInt(AValue.X), ToInt(AValue.Y)); }

                public static class Controls
                {
                    /// <summary>Scales the controls of a form by the factor (nothing at 96 dpi).</summary>
                    public static void Set(Control.ControlCollection AControls, IContainer AComponents)
                    {
                        if (Value == 1f) return;
                        foreach (Control C in AControls) C.Scale(new SizeF(Value, Value));
                    }
                }
            }
        }
    }
}
