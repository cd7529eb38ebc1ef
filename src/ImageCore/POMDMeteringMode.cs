/*
 * Lists metering modes: 0 stands for an unknown mode, while -1 and -2 mark metadata that is
 * uninitialized or unavailable rather than a real mode.
 */
namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// ImgCoreShared enum that specifies the Metering mode.
    /// </summary>
	public enum POMDMeteringMode
    {
        EPOMDMeteringModeUnknown = 0,
        EPOMDMeteringModeAverage = 1,
        EPOMDMeteringModeCenterWeightedAverage = 2,
        EPOMDMeteringModeSpot = 3,
        EPOMDMeteringModeMultiSpot = 4,
        EPOMDMeteringModePattern = 5,
        EPOMDMeteringModePartial = 6,
        EPOMDMeteringModeUninitialized = -1,
        EPOMDMeteringModeUnavailable = -2
    }
}
