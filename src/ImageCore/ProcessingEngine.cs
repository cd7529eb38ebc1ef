/*
 * Lists the rendering engines, each tagged with display text through EnumDescription. Debug
 * engines use 1 to 9 and release engines start at 600 in steps of 100, so any value of 600 or more
 * picks a release engine.
 */
using System;

using GARTARO.C1.Framework;

namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Specifies the processing engine to be used when rendering.
    /// </summary>
	public enum ProcessingEngine
    {
        /// <summary>
        /// No member has the value 0, so a default-initialized ProcessingEngine matches no engine.
        /// </summary>
        [EnumDescription("Version 6 (Debug)")]
        DebugVersion6 = 1,

        [EnumDescription("Version 7 (Debug)")]
        DebugVersion7 = 2,

        [EnumDescription("Edge Adaptive Hybrid (Debug)")]
        DebugEdgeAdaptiveHybrid = 3,

        [EnumDescription("Edge Adaptive (Debug)")]
        DebugEdgeAdaptive = 4,

        [EnumDescription("Hardware 3 (Debug)")]
        DebugHardware3 = 5,

        [EnumDescription("AHD (Debug)")]
		DebugAHD = 6,

        [EnumDescription("Raw CFA (Debug)")]
		DebugRawCFA = 7,

        [EnumDescription("Bilinear (Debug)")]
        DebugBilinear = 8,

        [EnumDescription("Quick (Debug)")]
		DebugQuick = 9,

        [EnumDescription("Version 6 (Release)")]
        CaptureOne6 = 600, 

        [EnumDescription("Version 7 (Release)")]
        CaptureOne7 = 700, 

        [EnumDescription("Version 8 (Release)")]
        CaptureOne8 = 800, 

        [EnumDescription("Version 9 (Release)")]
        CaptureOne9 = 900, 

		[EnumDescription("Version 10 Release)")]
        CaptureOne10 = 1000,

		[EnumDescription("Version 11 Release)")]
        CaptureOne11 = 1100,

		[EnumDescription("Version 12 Release)")]
        CaptureOne12 = 1200,

		/// <summary>
		/// 1300 continues the steps of 100 after 1200 instead of following the version in the
		/// label, so dividing the value by 100 does not give the version.
		/// </summary>
		[EnumDescription("Version 20 Release)")]
        CaptureOne20 = 1300,

    }
}
