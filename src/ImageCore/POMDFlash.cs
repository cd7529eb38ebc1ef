/*
 * Lists flash settings as bit-packed codes, plus two negative markers for missing data. In each
 * non-negative value, 0x01 is set whenever the name says Fired, 0x06 holds the return-light
 * result, 0x18 the mode, 0x20 no flash function and 0x40 red-eye.
 */
namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum that describes the detailed flash settings.
    /// </summary>
    public enum POMDFlash
    {
        EPOMDFlashNoFlash = 0x0000,
        EPOMDFlashFired = 0x0001,
        EPOMDFlashNoStrobeReturn = 0x0005,
        /// <summary>
        /// Both return-light bits set means detected, as in 0x07 = 0x01 + 0x06, while 0x04 alone,
        /// as in 0x05, means none.
        /// </summary>
        EPOMDFlashStrobeReturnDetected = 0x0007,
        EPOMDFlashCompulsoryMode = 0x0009,
        EPOMDFlashCompulsoryModeNoReturnLight = 0x000D,
        EPOMDFlashCompulsoryModeReturnLightDetected = 0x000F,
        EPOMDFlashNoFlashCompulsoryMode = 0x0010,
        EPOMDFlashNoFlashAutoMode = 0x0018,
        EPOMDFlashFiredAutoMode = 0x0019,
        EPOMDFlashFiredAutoModeNoReturnLight = 0x001D,
        EPOMDFlashFiredAutoModeReturnLightDetected = 0x001F,
        EPOMDFlashNoFlashFunction = 0x0020,
        EPOMDFlashFiredRedEye = 0x0041,
        EPOMDFlashFiredRedEyeNoReturnLight = 0x0045,
        EPOMDFlashFiredRedEyeReturnLightDetected = 0x0047,
        EPOMDFlashFiredCompulsoryRedEye = 0x0049,
        EPOMDFlashFiredCompulsoryRedEyeNoReturnLight = 0x004D,
        EPOMDFlashFiredCompulsoryRedEyeReturnLightDetected = 0x004F,
        EPOMDFlashFiredAutoModeRedEye = 0x0059,
        EPOMDFlashFiredAutoRedEyeNoReturnLight = 0x005D,
        EPOMDFlashFiredAutoRedEyeReturnLightDetected = 0x005F,
        /// <summary>
        /// Exclude these markers before any bit test, since -1 has every bit set.
        /// </summary>
        EPOMDFlashUninitialized = -1,
        EPOMDFlashUnavailable = -2
    };
}
