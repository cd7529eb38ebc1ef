using ImgCore;
using GARTARO.C1.ImageCoreWrapper.ImageCore;

namespace GARTARO.C1.ImageCoreWrapper.Interfaces
{
    /// <summary>
    /// Interface to process images in ImageCore. IImageCoreProcessor implementations 
    /// should at least be able to process images (write to files).
    /// </summary>
    public interface IImageCoreProcessor
    {
        /// <summary>
        /// Set source settings for the processor.
        /// </summary>
        /// <param name="argSettings">Image source parameters</param>
        /// <returns>Returns success or failure</returns>
        IC_Result SetSource(SourceSettings argSettings);

        /// <summary>
        /// Clears all file destinations set up for the processor
        /// </summary>
        /// <returns>Returns success or failure</returns>
        IC_Result ClearFileDestinations();

        /// <summary>
        /// Add files that the processor should process images to.
        /// </summary>
        /// <param name="argFileDestination">File destinations to add</param>
        /// <returns>Returns success or failure</returns>
        IC_Result AddFileDestination(IC_FileDestination argFileDestination);

        /// <summary>
        /// Process to file destinations previously added.
        /// </summary>
        /// <param name="argProcessSettings">Process settings to use.</param>
        /// <param name="argQuality">Process quality (preview, thumbnail, best...)</param>
        /// <param name="argStatusCallback">Status feedback dispatcher, like a progress dialog implementation. Display status here.</param>
        /// <returns>Returns success or failure</returns>
        IC_Result ProcessToFiles(
            IC_ProcessSettings argProcessSettings,
            IC_ProcessQuality argQuality,
            ICPStatusCallback argStatusCallback);
    }
}
