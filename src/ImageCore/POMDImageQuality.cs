namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum that specifies the Image Quality setting that is selected on the camera.  
    /// This corresponds to the undemosaicked, uncorrected data that lives in the raw formats, 
    /// except for the IIQSmall and IIQLarge enums, which are the fast JPEG formats that still require unpacking and demosaicking.  
    /// </summary>
	public enum POMDImageQuality
    {
        /// <summary>
        /// 0x0008 and 0x0009 are JPEG-packed raws that still need unpacking and demosaicking. Every
        /// value up to 0x0009 is raw data.
        /// </summary>
        EPOMDImageQualityRaw = 0x0001,
        EPOMDImageQualityRawLarge = 0x0002,
        EPOMDImageQualityRawMedium = 0x0003,
        EPOMDImageQualityRawSmall = 0x0004,
        EPOMDImageQualityRawP1Flat = 0x0005,
        EPOMDImageQualityRawP1Tagged = 0x0006,
        EPOMDImageQualityRawP1Exif = 0x0007,
        EPOMDImageQualityRawP1IIQSmall = 0x0008,
        EPOMDImageQualityRawP1IIQLarge = 0x0009,
        /// <summary>
        /// Unknown (0x000A) means the file gave a value this enum does not map. It is not the same
        /// as Uninitialized or Unavailable.
        /// </summary>
        EPOMDImageQualityUnknown = 0x000A,
        EPOMDImageQualityUninitialized = -1,
        EPOMDImageQualityUnavailable = -2
    }
}
