using System;

using ImgCore;

using GARTARO.C1.ImageCoreWrapper.ImageCore;

namespace GARTARO.C1.ImageCoreWrapper.Interfaces
{
    /// <summary>
    /// Interface for ImageCore service implementations.
    /// </summary>
    public interface IImageCoreService
    {
        /// <summary>
        /// Check if proxy is valid (if image at argProxyPath is valid)
        /// </summary>
        /// <param name="argProxyPath">Path to proxy</param>
        /// <param name="argImagePath">Path to image file (original)</param>
        /// <param name="argFlags">Flags associated with the original image file (original)</param>
        /// <returns>Result of the call. IC_Success if valid proxy.</returns>
        IC_Result IC_ProxyValid(string argProxyPath, string argImagePath, uint argFlags);

        /// <summary>
        /// Check if a proxyPath is present (doesn't validate the content)
        /// </summary>
        /// <param name="argProxyPath">Path to proxy</param>
        /// <returns>True if a proxy is present.</returns>
        bool ProxyExists(string argProxyPath);

        /// <summary>
        /// Upgrade a LCC sidecar to the latest version.
        /// </summary>
        /// <param name="argHandle">Image handle to process</param>
        /// <param name="argLCCRef">LCC sidecar reference</param>
        /// <param name="argLCCFileName">LCC sidecar path</param>
        /// <returns>Result of the call.</returns>
        IC_Result IC_UpgradeLCC(ImageCoreImageHandle argHandle, SafeLCCSideCarHandle argLCCRef, string argLCCFileName);

        /// <summary>
        /// Factory (call) methodfor Create Image instances
        /// </summary>
        /// <param name="argFullpathFilename">Location of image</param>
        /// <param name="argProxyPath">Location of proxy</param>
        /// <returns>A new instance of an image</returns>
        IImageCoreImage Create(string argFullpathFilename, string argProxyPath);

        /// <summary>
        /// Get capabilities for an image file.
        /// </summary>
        /// <param name="argFullpathFilename">Image path</param>
        /// <param name="fileClassification">Image classification</param>
        /// <returns>Tool supports file format for the proivded image file</returns>
        bool CanHandle(string argFullpathFilename, out uint fileClassification);
    }
}
