namespace GARTARO.C1.Framework.Mathematics;

/// <summary>
/// An angle in degrees.
/// </summary>
public readonly record struct AngleInDegrees(double Value);
