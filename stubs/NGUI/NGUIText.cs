// Stand-in for NGUI's NGUIText: the colour codes ([rrggbb], [-], [b], ...) that labels strip.
using System.Text.RegularExpressions;

public static class NGUIText {
	static readonly Regex sSymbols = new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bisu]|/?sub|/?sup|/?url(?:=[^\]]*)?|c|/c|[0-9a-fA-F]{2})\]");
	public static string StripSymbols(string text) { return text == null ? "" : sSymbols.Replace(text, ""); }
}
