/*
 * Converts between RGB with channels 0-1 and HSV with hue in degrees and saturation and value 0-1,
 * using the hue-sector formulas; the two methods share no state.
 */
using System;

namespace GARTARO.C1.Framework;

/// <summary>
/// Converts between ColorRGB (0-1) and ColorHSV (H 0-360, S and V 0-1).
/// </summary>
public static class ColorHelper
{
	public static ColorRGB HSVtoRGB(ColorHSV argHsv)
	{
		// the hue wraps around, so 360 is 0 and -60 is 300
		float hue = (argHsv.H % 360f + 360f) % 360f / 60f;
		float chroma = argHsv.V * argHsv.S;
		// x is the middle channel before the offset: for H 30, S 1, V 1, hue is 0.5, x = 1 - |0.5
		// - 1| = 0.5, and sector 0 gives (1, 0.5, 0).
		float x = chroma * (1f - Math.Abs(hue % 2f - 1f));
		float m = argHsv.V - chroma;
		(float r, float g, float b) = (int)hue switch
		{
			0 => (chroma, x, 0f),
			1 => (x, chroma, 0f),
			2 => (0f, chroma, x),
			3 => (0f, x, chroma),
			4 => (x, 0f, chroma),
			_ => (chroma, 0f, x),
		};
		return new ColorRGB(r + m, g + m, b + m);
	}

	public static ColorHSV RGBtoHSV(ColorRGB argRgb)
	{
		float max = Math.Max(argRgb.R, Math.Max(argRgb.G, argRgb.B));
		float min = Math.Min(argRgb.R, Math.Min(argRgb.G, argRgb.B));
		float delta = max - min;
		float h = 0f;
		if (delta > 0f)
		{
			if (max == argRgb.R)
			{
				h = 60f * ((argRgb.G - argRgb.B) / delta);
			}
			else if (max == argRgb.G)
			{
				h = 60f * ((argRgb.B - argRgb.R) / delta + 2f);
			}
			else
			{
				h = 60f * ((argRgb.R - argRgb.G) / delta + 4f);
			}
			// A red maximum with blue above green gives a negative hue, so (1, 0, 0.5) gives -30,
			// which becomes 330.
			if (h < 0f)
			{
				h += 360f;
			}
		}
		// Black has max 0, so saturation is set to 0 rather than divided by zero.
		return new ColorHSV(h, max > 0f ? delta / max : 0f, max);
	}
}
