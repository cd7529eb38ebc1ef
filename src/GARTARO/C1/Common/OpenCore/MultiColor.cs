using System;
using System.Globalization;
using GARTARO.C1.Framework;
using GARTARO.C1.Framework.Mathematics;
using System.Drawing;
using static GARTARO.C1.Common.OpenCore.MultiColor;
using System.ComponentModel;

namespace GARTARO.C1.Common.OpenCore;

/// <summary>
/// Lets designers and serializers convert a MultiColor to and from the "r:..;g:..;b:.." text form.
/// </summary>
[TypeConverter(typeof(MultiColorConverter))]
public class MultiColor
{
	/// <summary>
	/// a hue, saturation, value converter interface
	/// </summary>
	public interface IHsvColorConverter
	{
		void HSVtoRGB(float argH, float argS, float argV, out float argR, out float argG, out float argB);
		void RGBtoHSV(float argR, float argG, float argB, out float argH, out float argS, out float argV);
	}

	/// <summary>
	/// Converter that uses ColorHelper
	/// </summary>
	public class ColorHelperHsvColorConverter : IHsvColorConverter
	{
		public static readonly ColorHelperHsvColorConverter DefaultInstance = new ColorHelperHsvColorConverter();

		/// <summary>
		/// Scales between this class's ranges (S and V 0-100, RGB 0-255) and ColorHelper's 0-1
		/// ranges. For example, S=50 is passed as 0.5, and a returned R of 0.2 becomes 51.
		/// </summary>
		public void HSVtoRGB(float argH, float argS, float argV, out float argR, out float argG, out float argB)
		{
			//normalize S and V
			ColorRGB rgb = ColorHelper.HSVtoRGB(new ColorHSV(argH, argS / 100f, argV / 100f));
			argR = rgb.R * 255f;
			argG = rgb.G * 255f;
			argB = rgb.B * 255f;
		}

		public void RGBtoHSV(float argR, float argG, float argB, out float argH, out float argS, out float argV)
		{
			//normalize r,g,b
			ColorHSV hsv = ColorHelper.RGBtoHSV(new ColorRGB(argR / 255f, argG / 255f, argB / 255f));
			argH = hsv.H;
			argS = hsv.S * 100f;
			argV = hsv.V * 100f;
		}
	}

	public class OpenCoreHsvColorConverter : IHsvColorConverter
	{
		public static readonly OpenCoreHsvColorConverter DefaultInstance = new OpenCoreHsvColorConverter();

		public void HSVtoRGB(float argH, float argS, float argV, out float argR, out float argG, out float argB)
		{
			// Passes values through unscaled. The native routine is therefore relied on to use the
			// same 0-255 and 0-100 ranges that the constructor clamps to.
			OpenCore.OC_ColorConversion_HSVtoRGBF(argH, argS, argV, out argR, out argG, out argB);
		}

		public void RGBtoHSV(float argR, float argG, float argB, out float argH, out float argS, out float argV)
		{
			OpenCore.OC_ColorConversion_RGBtoHSVF(argR, argG, argB, out argH, out argS, out argV);
		}
	}


	// R,G,B are normalized: 0-255
	private readonly float m_colorR, m_colorG, m_colorB;
	// H,S,V are normalized: H 0-360,  S and V 0-100
	private readonly float m_colorH, m_colorS, m_colorV;


	/// <summary>
	/// Takes both RGB and HSV forms so that neither is recomputed later. All inputs are clamped, so
	/// out-of-range converter output is pinned, for example R=300 becomes 255.
	/// </summary>
	private MultiColor(float argR, float argG, float argB, float argH, float argS, float argV)
	{
		m_colorR = MathHelper.Clamp(argR, 0.0f, 255.0f);
		m_colorG = MathHelper.Clamp(argG, 0.0f, 255.0f);
		m_colorB = MathHelper.Clamp(argB, 0.0f, 255.0f);

		m_colorH = MathHelper.Clamp(argH, 0.0f, 360.0f);
		m_colorS = MathHelper.Clamp(argS, 0.0f, 100.0f);
		m_colorV = MathHelper.Clamp(argV, 0.0f, 100.0f);

		sanityCheck();
	}

	/// <summary>
	/// Red component from 0-255
	/// </summary>
	public float R { get => m_colorR; }
	/// <summary>
	/// Green component from 0-255
	/// </summary>
	public float G { get => m_colorG; }
	/// <summary>
	/// Blue component from 0-255
	/// </summary>
	public float B { get => m_colorB; }

	/// <summary>
	/// Hue component from 0-360
	/// </summary>
	public float H { get => m_colorH; }

	/// <summary>
	/// Hue converted to an angle
	/// </summary>
	public AngleInDegrees HueAsAngle => new(m_colorH);
	/// <summary>
	/// Saturation component from 0-100
	/// </summary>
	public float S { get => m_colorS; }
	/// <summary>
	/// Value component from 0-100
	/// </summary>
	public float V { get => m_colorV; }

	/// <summary>
	/// HSV is kept exactly as given after clamping. RGB comes from the converter, which is OpenCore
	/// unless another is passed.
	/// </summary>
	public static MultiColor FromHSV(float argH, float argS, float argV, IHsvColorConverter? argColorConverter = null)
	{
		argColorConverter ??= OpenCoreHsvColorConverter.DefaultInstance;
		// Convert HSV values to MultiColor pre-normalized RGB values
		argColorConverter.HSVtoRGB(argH, argS, argV, out float r, out float g, out float b);
		return new MultiColor(r, g, b, argH, argS, argV);
	}

	/// <summary>
	/// ColorHSV holds S and V in the 0-1 range. For example, S=0.25 becomes 25.
	/// </summary>
	public static MultiColor FromColorHSV(ColorHSV argColorHsv, IHsvColorConverter? argColorConverter = null)
		=> FromHSV(argColorHsv.H, argColorHsv.S * 100f, argColorHsv.V * 100f, argColorConverter);

	public static MultiColor FromColorRGB(ColorRGB argC, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argC.R * 255f, argC.G * 255f, argC.B * 255f, argColorConverter);

	public static MultiColor FromColor(System.Drawing.Color argC, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argC.R, argC.G, argC.B, argColorConverter);

	public static MultiColor FromWpfColor(System.Windows.Media.Color argC, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argC.R, argC.G, argC.B, argColorConverter);

	public static MultiColor FromRGB(float argR, float argG, float argB, IHsvColorConverter? argColorConverter = null)
	{
		argColorConverter ??= OpenCoreHsvColorConverter.DefaultInstance;
		// Convert MultiColor pre-normalized RGB values to HSV values
		argColorConverter.RGBtoHSV(argR, argG, argB, out float h, out float s, out float v);
		return new MultiColor(argR, argG, argB, h, s, v);
	}

	/// <summary>
	/// Rounds to the nearest whole number instead of truncating, so 127.6 becomes 128.
	/// </summary>
	public System.Drawing.Color ToColor() => System.Drawing.Color.FromArgb((int)Math.Round(R), (int)Math.Round(G), (int)Math.Round(B));
	public System.Windows.Media.Color ToWPFColor() => System.Windows.Media.Color.FromRgb((byte)Math.Round(R), (byte)Math.Round(G), (byte)Math.Round(B));

	/// <summary>
	/// IC_RGBY32F channels are 0-1 and get scaled, while IC_RGB32F channels below are passed as
	/// already 0-255.
	/// </summary>
	public static MultiColor FromIC_RGBY32F(ImgCore.IC_RGBY32F argC, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argC.r * 255f, argC.g * 255f, argC.b * 255f, argColorConverter);
	public static MultiColor FromIC_RGB32F(ImgCore.IC_RGB32F argC, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argC.r, argC.g, argC.b, argColorConverter);

	/// <summary>
	/// Set up the RGB color using a (0.0, 1.0) format instead of (0, 255).
	/// </summary>
	/// <param name="argR"></param>
	/// <param name="argG"></param>
	/// <param name="argB"></param>
	/// <param name="argColorConverter"></param>
	/// <returns></returns>
	public static MultiColor FromNormalizedRGB(float argR, float argG, float argB, IHsvColorConverter? argColorConverter = null)
		=> FromRGB(argR * 255f, argG * 255f, argB * 255f, argColorConverter);


	//
	// Conversions
	//

	public ImgCore.IC_RGB32F ToIC_RGB32F() => new(R, G, B);
	/// <summary>
	/// The fourth component is always 1.
	/// </summary>
	public ImgCore.IC_RGBY32F toIC_RGBY32F() => new(R / 255f, G / 255f, B / 255f, 1f);
	public OpenCore.OC_SRGB ToOC_SRGB() => new(R, G, B);
	public ColorHSV ToColorHSV() => new(H, S / 100f, V / 100f);

	private void sanityCheck()
	{
	}
}

/// <summary>
/// Converts MultiColor to and from strings (RGB format)
/// </summary>
public class MultiColorConverter : System.ComponentModel.TypeConverter
{
	/// <summary>
	/// string is convertible to MultiColor; other sources as the base converter allows
	/// </summary>
	public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext? argContext, System.Type argSourceType)
	{
		// String sources are accepted here. Any other source type falls back to the base
		// converter.
		return (argSourceType == typeof(string)) || base.CanConvertFrom(argContext, argSourceType);
	}

	/// <summary>
	/// take string and convert to multicolor: format is "r:0.5;g:0.2;b:0.9"
	/// </summary>
	public override object? ConvertFrom(ITypeDescriptorContext? argContext, CultureInfo? argCulture, object argValue)
	{
		return argValue is string stringValue ? ParseStringToMultiColor(stringValue) : base.ConvertFrom(argContext, argCulture, argValue);
	}

	/// <summary>
	/// send back as string: format is "r:0.5;g:0.2;b:0.9"
	/// </summary>
	/// <param name="argContext"></param>
	/// <param name="argCulture"></param>
	/// <param name="argValue"></param>
	/// <param name="argDestinationType"></param>
	/// <returns></returns>
	public override object? ConvertTo(ITypeDescriptorContext? argContext, CultureInfo? argCulture, object? argValue, Type argDestinationType)
	{
		// Only a MultiColor converted to string is handled here. Every other case is passed to the
		// base class.
		return argValue is not MultiColor color || argDestinationType != typeof(string)
			? base.ConvertTo(argContext, argCulture, argValue, argDestinationType)
			: MultiColorToString(color);
	}

	public static MultiColor? ParseStringToMultiColor(string argString, IHsvColorConverter? argColorConverter = null)
	{
		// Blank input gives null rather than throwing. Text without all of r, g and b throws
		// instead.
		if (string.IsNullOrWhiteSpace(argString))
		{
			return null;
		}

		float r = 0.0f, g = 0.0f, b = 0.0f;
		bool foundR = false, foundG = false, foundB = false;
		// tokenize by the ';' separator
		foreach (string token in argString.Split(';').NoNulls())
		{
			// split token by the ':' separator   "     r       :             0.5   "
			string[] subs = token.Split(':');
			// Keys are trimmed, then matched case-sensitively, so " r :0.5" is read but "R:0.5" is
			// ignored. A repeated key keeps its last value. The "a" entry and unknown keys are skipped.
			if (subs.Length == 2
				// we don't care about a:0 - its always 1.0 - just parse r,g,b
				// and always parse as neutral localization (e.g. "1.0")
				&& float.TryParse(subs[1], NumberStyles.Any, CultureInfo.InvariantCulture, out float val))
			{
				switch (subs[0].Trim())
				{
					case "r": r = val; foundR = true; break;
					case "g": g = val; foundG = true; break;
					case "b": b = val; foundB = true; break;
				}
			}
		}
		if (!(foundR && foundG && foundB))
		{
			throw new ArgumentException("Could not parse color in string");
		}
		// Parsed values are in the 0-1 range and are scaled by 255. For example, "r:0.5" gives
		// R=127.5.
		return MultiColor.FromNormalizedRGB(r, g, b, argColorConverter);
	}

	// format is "r:0.5;g:0.2;b:0.9;a:1.0" using values between 0.0 - 1.0
	public static string MultiColorToString(MultiColor argColor)
		=> "r:" + (argColor.R / 255f).ToString(CultureInfo.InvariantCulture)
			+ ";g:" + (argColor.G / 255f).ToString(CultureInfo.InvariantCulture)
			+ ";b:" + (argColor.B / 255f).ToString(CultureInfo.InvariantCulture)
			+ ";a:1.000000";
}
