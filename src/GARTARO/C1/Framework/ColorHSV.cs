namespace GARTARO.C1.Framework;

/// <summary>
/// An HSV colour: hue in degrees from 0-360, saturation and value from 0-1.
/// </summary>
public readonly record struct ColorHSV(float H, float S, float V);
