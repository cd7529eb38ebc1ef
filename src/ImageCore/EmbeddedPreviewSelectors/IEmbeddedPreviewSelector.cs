using System;

namespace GARTARO.C1.ImageCoreWrapper.ImageCore.EmbeddedPreviewSelectors
{
    /// <summary>
    /// Interface for rules on how embedded previews are selected.
    /// </summary>
	internal interface IEmbeddedPreviewSelector
	{
        /// <summary>
        /// Selects a preview based on size (size selectors)
        /// </summary>
        /// <param name="argSizesAvailable">Insert embedded previews and sizes</param>
        /// <returns>Index of the preview chosen and size</returns>
        (int index, ImgCore.IC_SizeI) SelectSize(ImgCore.IC_SizeList argSizesAvailable);
    }
}
