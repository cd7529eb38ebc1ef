/*
 * Lists the eight image orientations as 1 to 8 with no zero member, so a default-initialized value
 * matches none of them.
 */
namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum that specifies image orientation.
    /// </summary>
	public enum POMDImageOrientation
    {
        OrientationTopLeft = 1,
        OrientationTopRight = 2,
        OrientationBottomRight = 3,
        OrientationBottomLeft = 4,
        OrientationLeftTop = 5,
        OrientationRightTop = 6,
        OrientationRightBottom = 7,
        OrientationLeftBottom = 8,
    };
}
