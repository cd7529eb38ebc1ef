/*
 * Parses the first argument as a MultiColor through its TypeConverter and prints it as RGB, HSV
 * and text. It then splits the second argument as a naming template and prints the token class
 * each piece becomes.
 */
using System;
using System.ComponentModel;
using GARTARO.C1.Common.OpenCore;
using GARTARO.C1.Common.StringToken;

if (args.Length != 2)
{
	Console.Error.WriteLine("usage: Example \"r:0.5;g:0.2;b:0.9\" \"[JobName]_[Counter3]\"");
	return 1;
}

TypeConverter converter = TypeDescriptor.GetConverter(typeof(MultiColor));
if (converter.ConvertFromInvariantString(args[0]) is MultiColor color)
{
	Console.WriteLine($"RGB: {color.R} {color.G} {color.B}");
	Console.WriteLine($"HSV: {color.H} {color.S} {color.V}");
	Console.WriteLine($"text: {converter.ConvertToInvariantString(color)}");
}

foreach (string piece in StringToken.SplitToTokens(args[1]))
{
	Console.WriteLine($"\"{piece}\" -> {StringToken.GetToken(piece, null).GetType().Name}");
}
return 0;
