using System;

namespace GARTARO.C1.Framework.Mathematics;

public static class MathHelper
{
	/// <summary>
	/// The value pinned to the range min-max.
	/// </summary>
	public static float Clamp(float argValue, float argMin, float argMax) => Math.Clamp(argValue, argMin, argMax);
}
