using System;

namespace GARTARO.C1.Framework;

/// <summary>
/// A readable description of an enum member.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class EnumDescriptionAttribute : Attribute
{
	public EnumDescriptionAttribute(string argDescription)
	{
		Description = argDescription;
	}

	public string Description { get; }
}
