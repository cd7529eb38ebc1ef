/*
 * Checks that SplitToTokens cuts a template into bracketed pieces and the literal text between
 * them. It also checks that GetToken maps each piece to NameToken, NameTokenCounter,
 * NameTokenDateTime or NameTokenUserString, matching names in any case and writing them back in
 * their canonical spelling.
 */
using GARTARO.C1.Common.DestinationNaming;
using GARTARO.C1.Common.StringToken;
using Xunit;

namespace Tests;

public class StringTokenTests
{
	[Fact]
	public void TemplatePieces_BecomeTokens()
	{
		string[] pieces = StringToken.SplitToTokens("[jobname]_[Counter3] [Export DateFormat2] [Garden]");
		Assert.Equal(new[] { "[jobname]", "_", "[Counter3]", " ", "[Export DateFormat2]", " ", "[Garden]" }, pieces);

		// A null allow list lets GetToken recognise every kind tested here.
		NameTokenBase[] tokens = System.Array.ConvertAll(pieces, piece => StringToken.GetToken(piece, null));
		Assert.IsType<NameToken>(tokens[0]);
		// The lower-case "[jobname]" comes back in its canonical form.
		Assert.Equal("[JobName]", tokens[0].StringToken);
		Assert.IsType<NameTokenCounter>(tokens[2]);
		Assert.IsType<NameTokenDateTime>(tokens[4]);
		Assert.IsType<NameTokenUserString>(tokens[6]);
		// An unknown bracketed name becomes a user string that keeps its text.
		Assert.Equal("[Garden]", tokens[6].StringToken);
	}

	[Fact]
	public void SplitToTokens_KeepsLiteralText()
	{
		// Backslashes and date text outside brackets stay as literal pieces.
		Assert.Equal(new[] { @"C:\Sessions\", "[Session]", @"\2016-03-05" }, StringToken.SplitToTokens(@"C:\Sessions\[Session]\2016-03-05"));
		Assert.Equal(new[] { "[Copyright]", " %4k ", "[Session]" }, StringToken.SplitToTokens("[Copyright] %4k [Session]"));
		Assert.Equal(new[] { "2017-04-03 16:04:03 ", "[Garden]", " ", "[Session]", " ", "[Backup]", " " },
			StringToken.SplitToTokens("2017-04-03 16:04:03 [Garden] [Session] [Backup] "));
		// Empty brackets are not a token, so the whole text stays one piece.
		Assert.Equal(new[] { "a[]b" }, StringToken.SplitToTokens("a[]b"));
		// With nested brackets, only the innermost pair forms a token, and the outer bracket
		// characters become literal pieces.
		Assert.Equal(new[] { "[a", "[b]", "]" }, StringToken.SplitToTokens("[a[b]]"));
		// Null input gives an empty array.
		Assert.Empty(StringToken.SplitToTokens(null!));
	}

	[Theory]
	[InlineData("[METADATAISO]", "[MetadataISO]")]
	[InlineData("[counter10]", "[Counter10]")]
	[InlineData("[image dateformat3]", "[Image DateFormat3]")]
	[InlineData("[Current DateFormat1]", "[Current DateFormat1]")]
	[InlineData("[IMPORT DateFormat4]", "[Import DateFormat4]")]
	[InlineData("[export dateFormat2]", "[Export DateFormat2]")]
	public void GetToken_RecognisesAnyCase(string argText, string argCanonical)
		=> Assert.Equal(argCanonical, StringToken.GetToken(argText, null).StringToken);

	[Fact]
	public void GetToken_AllowList_LeavesOthersAsUserStrings()
	{
		// With an allow list, a name must match an entry exactly, including case.
		string[] allowed = { "[JobName]", "[Counter3]" };
		Assert.IsType<NameToken>(StringToken.GetToken("[JobName]", allowed));
		Assert.IsType<NameTokenCounter>(StringToken.GetToken("[Counter3]", allowed));
		NameTokenBase left = StringToken.GetToken("[RecipeName]", allowed);
		Assert.IsType<NameTokenUserString>(left);
		Assert.Equal("[RecipeName]", left.StringToken);
		// Case differs from the allowed entry, so this is left as a user string.
		Assert.IsType<NameTokenUserString>(StringToken.GetToken("[jobname]", allowed));
	}
}
