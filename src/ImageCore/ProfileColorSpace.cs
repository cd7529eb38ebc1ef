namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Specifies an ICC color profile's native color space, which determines
    /// the number of channels in the image that would be rendered by the profile.
    /// </summary>
	public enum ProfileColorSpace
    {
        /// <summary>
        /// Uninitialized color space
        /// </summary>
		Unknown = 0,

        /// <summary>
        /// RGB: 3 channel, =3
        /// </summary>
        RGB = 3,

        /// <summary>
        /// CMYK: 4 channel, =4
        /// </summary>
        CMYK = 4,

        /// <summary>
        /// GRAY: 1 channel, =1
        /// </summary>
		GRAY = 1,
    }
}
