using ImgCore;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// What to update for 'UpdatePartial' calls
    /// </summary>
    public enum MaskArrowUpdateMode
    {
        /// <summary>
        /// Final is 0. The interactive modes pair displayed and undisplayed masks for draw and
        /// erase.
        /// </summary>
        Final = 0,
        InteractiveArrowPlacement = 1,
        InteractiveDrawDisplayedMask = 2,
        InteractiveDrawUndisplayedMask = 3,
        InteractiveEraseDisplayedMask = 4,
        InteractiveEraseUndisplayedMask = 5
    }
}
