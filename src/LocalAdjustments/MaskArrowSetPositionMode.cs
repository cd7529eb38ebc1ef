using GARTARO.C1.Framework;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// What to update for 'uniform target pixel distribution'
    /// </summary>
    public enum MaskArrowSetPositionMode
    {
        /// <summary>
        /// Final is 0, so a default value requests the final rather than the interactive update.
        /// </summary>
        Final               = 0,
        Interactive         = 1,
    }
}
