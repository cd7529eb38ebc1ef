namespace GARTARO.C1.Framework;

/// <summary>
/// An RGB colour with each component from 0-1.
/// </summary>
public readonly record struct ColorRGB(float R, float G, float B);
