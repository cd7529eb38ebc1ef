using System;

using ImgCore;

namespace GARTARO.C1.ImageCoreWrapper.LocalAdjustments
{
    /// <summary>
    /// Clone methods as known from C1 UI
    /// </summary>
    [Serializable]
    public enum CoreCloneMethod
    {
        /// <summary>
        /// None is 0, so a default value applies no cloning.
        /// </summary>
        None    = 0,
        Clone   = 1,
        Heal    = 2,
    }
}
