using System.Collections.Generic;
using System.Linq;

namespace GARTARO.C1.Framework;

public static class EnumerableExtensions
{
	/// <summary>
	/// The sequence without its null items.
	/// </summary>
	public static IEnumerable<T> NoNulls<T>(this IEnumerable<T?> argSource) where T : class
		=> argSource.OfType<T>();
}
