namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Provides the possible sample color spaces.
    /// </summary>
	public enum SampleColorSpace
    {
        /// <summary>
        /// The implicit values are 0, 1 and 2. Inserting a member shifts every value after it.
        /// </summary>
        RGBY = 0,   // 'RGB' + luminance
        CMYK,       // CMYK
        LAB,        // LAB
    }
}
