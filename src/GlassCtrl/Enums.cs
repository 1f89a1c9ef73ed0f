namespace GlassCtrl {
    #region Enums
    /// <summary>Place of the image/text block inside the control (row-major: Top, Middle, Bottom).</summary>
    public enum TAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Horizontal: the glass is split in a top and a bottom half.</summary>
    public enum TOrientation { Horizontal }

    /// <summary>Drawing style.</summary>
    public enum TStyle { Vista }

    /// <summary>What a button draws when the mouse is not over it.</summary>
    public enum TDefaultRendering { DrawAll, BorderImageText, ImageText }

    /// <summary>What a button draws when the mouse is over it.</summary>
    public enum TOverRendering { DrawAll, DrawAllWithGlow, DrawGlow }
    #endregion
}
