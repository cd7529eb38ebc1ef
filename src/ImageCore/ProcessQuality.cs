namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Provides the possible process quality settings in Capture One.
    /// </summary>
	public enum ProcessQuality
	{
        /// <summary>
        /// "Best" as known from the Capture One UI.
        /// Pixels are devided in blocks (smoked fish) in the processing engines above 6.0
        /// </summary>
		Best			= 0,

        /// <summary>
        /// "Preview High" as known from the Capture One UI. "Proxy" resolution.
        /// Pixels are devided in blocks (smoked fish) in the processing engines above 6.0
        /// </summary>
		PreviewHigh		= 1,

        /// <summary>
		/// "Preview" as known from the Capture One UI. "Proxy" resolution.
        /// Pixels are devided in blocks (smoked fish) in the processing engines above 6.0
        /// </summary>
		Preview			= 2,

        /// <summary>
        /// "Preview Low" as known from the Capture One UI. "Proxy" resolution.
        /// Pixels are devided in blocks (smoked fish) in the processing engines above 6.0
        /// </summary>
		PreviewLow		= 3,


        /// <summary>
        /// "Thumbnail" as known from the Capture One UI. Up to 256x256 Pixels.
        /// "Proxy" resolution.
        /// </summary>
		Thumbnail		= 4,

        /// <summary>
        /// "Thumbnail Low" as known from the Capture One UI. Small thumbnail.
        /// "Proxy" resolution.
        /// </summary>
		ThumbnailLow	= 5,
    }
}
