// Stand-in for NGUI's NGUIText: text alignment and the colour codes ([rrggbb], [-], [b], ...) that labels strip.
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUIText {
	public enum Alignment { Automatic, Left, Center, Right, Justified }

	static readonly Regex sSymbols = new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bisu]|/?sub|/?sup|/?url(?:=[^\]]*)?|c|/c|[0-9a-fA-F]{2})\]");
	public static string StripSymbols(string text) { return text == null ? "" : sSymbols.Replace(text, ""); }
	public static string EncodeColor(Color c) {
		Color32 c32 = c;
		return c32.r.ToString("X2") + c32.g.ToString("X2") + c32.b.ToString("X2");
	}
}
