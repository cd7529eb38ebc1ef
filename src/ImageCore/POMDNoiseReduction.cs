namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum that specifies noise reduction setting (long exposure noise reduction)
    /// in the camera.
    /// </summary>
	public enum POMDNoiseReduction
    {
        /// <summary>
        /// Unknown starts at 1 and there is no member for 0, so default(POMDNoiseReduction) is
        /// unnamed.
        /// </summary>
        EPOMDNoiseReductionUnknown = 1,
        EPOMDNoiseReductionOn = 2,
        EPOMDNoiseReductionOff = 3,
        EPOMDNoiseReductionUninitialized = -1,
        EPOMDNoiseReductionUnavailable = -2
    }
}
