using ImgCore;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// Brush mode as known from C1 UI
    /// </summary>
    public enum CoreBrushMode
    {
        /// <summary>
        /// Erase is 0, so an unset brush mode erases rather than draws.
        /// </summary>
        Erase = 0,
        Draw = 1,
        MagicDraw = 2,
        /// <summary>
        /// Each Magic mode has a Contiguous twin with the next value.
        /// </summary>
        MagicDrawContiguous = 3,
        MagicErase = 4,
        MagicEraseContiguous = 5,
    }
}
