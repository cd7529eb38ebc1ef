namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum that represents the range of distance from the lens to the subject.
    /// </summary>
	public enum POMDSubjectDistanceRange
    {
        /// <summary>
        /// Unknown is 0, so a default-initialized value reads as Unknown.
        /// </summary>
        POMDSubjectDistanceRangeUnknown = 0,
        POMDSubjectDistanceRangeMacro = 1,
        POMDSubjectDistanceRangeCloseView = 2,
        POMDSubjectDistanceRangeDistantView = 3,
        /// <summary>
        /// -1 means not yet read and -2 means not present in the file.
        /// </summary>
        POMDSubjectDistanceRangeUninitialized = -1,
        POMDSubjectDistanceRangeUnavailable = -2
    }
}
