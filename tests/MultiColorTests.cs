/*
 * Checks MultiColor, which keeps RGB in 0-255 and saturation and value in 0-100. The tests cover
 * clamping, rounding and scaling against Drawing colours, ColorRGB, ColorHSV and the IC structs,
 * the TypeConverter text form, and whether the ColorHelper-based converter agrees with the default
 * one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using GARTARO.C1.Common.OpenCore;
using GARTARO.C1.Framework;
using ImgCore;
using Xunit;

namespace Tests;

public class MultiColorTests
{
	private static void AssertRGB(float r, float g, float b, MultiColor c)
	{
		// The 0.01 is an absolute tolerance, since the float values widen to double.
		Assert.Equal(r, c.R, 0.01);
		Assert.Equal(g, c.G, 0.01);
		Assert.Equal(b, c.B, 0.01);
	}

	private static void AssertHSV(float h, float s, float v, MultiColor c)
	{
		Assert.Equal(h, c.H, 0.01);
		Assert.Equal(s, c.S, 0.01);
		Assert.Equal(v, c.V, 0.01);
	}

	/// <summary>
	/// 128/255 * 60 gives a hue of about 30.12, and full red with no blue gives S and V of 100.
	/// </summary>
	[Fact]
	public void FromRGB_GivesHSV()
		=> AssertHSV(30.12f, 100f, 100f, MultiColor.FromRGB(255, 128, 0));

	[Fact]
	public void FromHSV_GivesRGB()
	{
		// V 0.8 gives 204, chroma 0.4 gives 102, and sector 3 at half-way adds 51 to the 102
		// offset for green.
		MultiColor c = MultiColor.FromHSV(210, 50, 80);
		AssertRGB(102f, 153f, 204f, c);
		AssertHSV(210f, 50f, 80f, c);
	}

	[Theory]
	[InlineData(0f)]
	[InlineData(50f)]
	[InlineData(100f)]
	[InlineData(170f)]
	[InlineData(230f)]
	[InlineData(290f)]
	[InlineData(340f)]
	[InlineData(360f)]
	public void ColorHelperConverter_AgreesWithDefault(float argHue)
	{
		// For each hue, both converters must give the same RGB and then the same HSV back from
		// that RGB.
		var helper = MultiColor.ColorHelperHsvColorConverter.DefaultInstance;
		MultiColor byDefault = MultiColor.FromHSV(argHue, 60, 90);
		MultiColor byHelper = MultiColor.FromHSV(argHue, 60, 90, helper);
		AssertRGB(byDefault.R, byDefault.G, byDefault.B, byHelper);

		byDefault = MultiColor.FromRGB(byDefault.R, byDefault.G, byDefault.B);
		byHelper = MultiColor.FromRGB(byHelper.R, byHelper.G, byHelper.B, helper);
		AssertHSV(byDefault.H, byDefault.S, byDefault.V, byHelper);
		// The modulo expects a hue of 360 to come back as 0.
		Assert.Equal(argHue % 360f, byHelper.H, 0.01);
	}

	[Fact]
	public void OutOfRangeInput_IsClamped()
	{
		// Each channel is clamped separately to 0-255.
		AssertRGB(255f, 0f, 128f, MultiColor.FromRGB(300, -20, 128));
		// H stays at 360 instead of wrapping to 40, and H and S keep their clamped values even
		// though V 0 makes the colour black.
		AssertHSV(360f, 100f, 0f, MultiColor.FromHSV(400, 150, -5));
	}

	[Fact]
	public void Conversions_ScaleAndRound()
	{
		// ToColor rounds each channel to the nearest byte.
		System.Drawing.Color drawing = MultiColor.FromRGB(127.6f, 0.4f, 200f).ToColor();
		Assert.Equal((128, 0, 200), (drawing.R, drawing.G, drawing.B));
		AssertRGB(10f, 20f, 30f, MultiColor.FromColor(System.Drawing.Color.FromArgb(10, 20, 30)));

		// ColorRGB and ColorHSV use 0-1 for the channels and for S and V, and are scaled by 255
		// and 100.
		AssertRGB(255f, 127.5f, 0f, MultiColor.FromColorRGB(new ColorRGB(1f, 0.5f, 0f)));
		MultiColor fromHsv = MultiColor.FromColorHSV(new ColorHSV(120f, 0.25f, 0.5f));
		AssertHSV(120f, 25f, 50f, fromHsv);
		ColorHSV hsv = fromHsv.ToColorHSV();
		Assert.Equal((120f, 0.25f, 0.5f), (hsv.H, hsv.S, hsv.V));
		Assert.Equal(120.0, fromHsv.HueAsAngle.Value);

		// IC_RGB32F is taken as 0-255, IC_RGBY32F as 0-1
		AssertRGB(10f, 20f, 30f, MultiColor.FromIC_RGB32F(new IC_RGB32F(10f, 20f, 30f)));
		MultiColor fromRgby = MultiColor.FromIC_RGBY32F(new IC_RGBY32F(1f, 0.5f, 0f, 0.3f));
		AssertRGB(255f, 127.5f, 0f, fromRgby);
		IC_RGB32F rgb = fromRgby.ToIC_RGB32F();
		Assert.Equal((255f, 127.5f, 0f), (rgb.r, rgb.g, rgb.b));
		IC_RGBY32F rgby = fromRgby.toIC_RGBY32F();
		Assert.Equal((1f, 0.5f, 0f, 1f), (rgby.r, rgby.g, rgby.b, rgby.y));
	}

	[Fact]
	public void TextForm_ConvertsBothWays()
	{
		TypeConverter converter = TypeDescriptor.GetConverter(typeof(MultiColor));
		// A space after a semicolon is accepted when reading.
		var c = (MultiColor)converter.ConvertFromInvariantString("r:1; g:0.5; b:0")!;
		AssertRGB(255f, 127.5f, 0f, c);
		AssertHSV(30f, 100f, 100f, c);
		// Writing drops those spaces and adds an alpha of 1 with six decimals.
		Assert.Equal("r:1;g:0.5;b:0;a:1.000000", converter.ConvertToInvariantString(c));

		Assert.Null(converter.ConvertFromInvariantString("  "));
		// The upper-case key B is rejected, so keys are matched by case.
		Assert.Throws<ArgumentException>(() => converter.ConvertFromInvariantString("r:1;g:0.5;B:0"));
	}

	[Fact]
	public void CanConvertFrom_FallsBackToBase()
	{
		TypeConverter converter = TypeDescriptor.GetConverter(typeof(MultiColor));
		Assert.True(converter.CanConvertFrom(typeof(string)));
		Assert.True(converter.CanConvertFrom(typeof(InstanceDescriptor)));
		Assert.False(converter.CanConvertFrom(typeof(int)));
	}
}
