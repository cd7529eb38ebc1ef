// Stand-in for the native OpenCore library and its managed binding, which are not available here.
// It holds only what MultiColor calls: the sRGB struct and the two float HSV conversions, which do
// the real conversion in OpenCore's ranges: RGB 0-255, H 0-360, S and V 0-100.
using System;

namespace GARTARO.C1.Common.OpenCore
{
	public static class OpenCore
	{
		public struct OC_SRGB(float r, float g, float b)
		{
			public float r = r, g = g, b = b;
		}

		public static void OC_ColorConversion_HSVtoRGBF(float h, float s, float v, out float r, out float g, out float b)
		{
			r = Channel(5, h, s / 100f, v / 100f);
			g = Channel(3, h, s / 100f, v / 100f);
			b = Channel(1, h, s / 100f, v / 100f);
		}

		// One channel of the HSV to RGB mapping, scaled to 0-255: n is 5 for red, 3 for green, 1 for blue.
		private static float Channel(int n, float h, float s, float v)
		{
			float k = ((n + h / 60f) % 6f + 6f) % 6f;
			return 255f * (v - v * s * MathF.Max(0f, MathF.Min(MathF.Min(k, 4f - k), 1f)));
		}

		public static void OC_ColorConversion_RGBtoHSVF(float r, float g, float b, out float h, out float s, out float v)
		{
			float max = MathF.Max(r, MathF.Max(g, b));
			float chroma = max - MathF.Min(r, MathF.Min(g, b));
			float sector = chroma == 0f ? 0f
				: max == r ? (g - b) / chroma
				: max == g ? 2f + (b - r) / chroma
				: 4f + (r - g) / chroma;
			h = (sector * 60f + 360f) % 360f;
			s = max == 0f ? 0f : chroma / max * 100f;
			v = max / 255f * 100f;
		}
	}
}
