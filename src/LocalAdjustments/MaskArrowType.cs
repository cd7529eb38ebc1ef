using ImgCore;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// Arrow Types as known from C1 UI
    /// </summary>
    public enum MaskArrowType
    {
        /// <summary>
        /// Undefined is 0, so a default arrow has no clone or heal type.
        /// </summary>
        Undefined = 0,
        Clone = 1,
        Heal = 2,
    }
}
