// Stand-in for the image engine's managed binding (namespace ImgCore), which is not available here.
// It holds only what this library names: the two colour structs that MultiColor reads and builds,
// the result code, and empty types that the interfaces only name in their signatures.
namespace ImgCore
{
	/// <summary>
	/// RGB colour with float channels.
	/// </summary>
	public struct IC_RGB32F(float r, float g, float b)
	{
		public float r = r, g = g, b = b;
	}

	/// <summary>
	/// RGB colour plus luminance with float channels.
	/// </summary>
	public struct IC_RGBY32F(float r, float g, float b, float y)
	{
		public float r = r, g = g, b = b, y = y;
	}

	public enum IC_Result
	{
		IC_Success = 0,
	}

	public class IC_FileDestination { }
	public class IC_ProcessSettings { }
	public class IC_ProcessQuality { }
	public class ICPStatusCallback { }
	public struct IC_SizeI { }
	public class IC_SizeList { }
	public class SourceSettings { }
	public class ImageCoreImageHandle { }
	public class SafeLCCSideCarHandle { }
	public interface IImageCoreImage { }
}
