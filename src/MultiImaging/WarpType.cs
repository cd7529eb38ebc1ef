using System;
using System.Diagnostics.CodeAnalysis;
using GARTARO.C1.Framework;

namespace GARTARO.C1.ImageCoreWrapper.MultiImaging
{
    /// <summary>
    /// Enum of tiles processing options
    /// </summary>
    public enum WarpType
    {
        /// <summary>
        /// The values are implicit, starting at 0 for Perspective. Reordering changes their
        /// numbers.
        /// </summary>
        Perspective,
        Cylindrical,
        Spherical,
        Panini
    }
}
