using ImgCore;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// Layer Mode as known from C1 UI
    /// </summary>
    public enum CoreLayerMode
    {
        /// <summary>
        /// The values are implicit (Adjustment 0, Repair 1). Reordering changes stored values.
        /// </summary>
        Adjustment,
        Repair,
    }
}
