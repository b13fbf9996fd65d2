// Stand-in for NGUI's UILabel: text with a font size, spacing, effect and overflow. Without fonts, a character is
// measured as fontSize wide (half that for ASCII); ResizeFreely and ResizeHeight size the label from its text.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : UIWidget {
	public enum Effect { None, Outline }
	public enum Overflow { ShrinkContent, ResizeFreely, ResizeHeight }

	string mText = "";
	int mFontSize = 16, mSpacingX, mSpacingY, mMaxLines;
	Overflow mOverflow = Overflow.ShrinkContent;
	public FontStyle fontStyle;
	public Effect effectStyle;
	public Color effectColor = Color.black;
	public Vector2 effectDistance = Vector2.one;

	public string text { get { return mText; } set { mText = value ?? ""; ProcessText(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = value; ProcessText(); } }
	public int spacingX { get { return mSpacingX; } set { mSpacingX = value; ProcessText(); } }
	public int spacingY { get { return mSpacingY; } set { mSpacingY = value; ProcessText(); } }
	public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; ProcessText(); } }
	public int maxLineCount { get { return mMaxLines; } set { mMaxLines = value; ProcessText(); } }
	public override int width { get { return base.width; } set { base.width = value; ProcessText(); } }

	// The text as shown (colour codes and symbols stripped, wrapped, cut to maxLineCount) and its size.
	string mShown = "";
	Vector2 mPrinted;
	void ProcessText() {
		string[] lines = NGUIText.StripSymbols(mText).Split('\n');
		int wrap = mOverflow == Overflow.ResizeFreely ? 0 : mWidth;
		List<string> shown = new List<string>();
		float widest = 0;
		foreach (string line in lines) {
			int start = 0;
			float w = 0;
			for (int i = 0; i < line.Length; i++) {
				float cw = CharWidth(line[i]);
				if (wrap > 0 && w + cw > wrap && i > start) { shown.Add(line.Substring(start, i - start)); widest = Mathf.Max(widest, w); start = i; w = 0; }
				w += cw;
			}
			shown.Add(line.Substring(start));
			widest = Mathf.Max(widest, w);
		}
		if (mMaxLines > 0 && shown.Count > mMaxLines) shown.RemoveRange(mMaxLines, shown.Count - mMaxLines);
		mShown = string.Join("\n", shown);
		mPrinted = new Vector2(widest, shown.Count * mFontSize + (shown.Count - 1) * mSpacingY);
		if (mOverflow == Overflow.ResizeFreely) mWidth = Mathf.Max(MinSize, Mathf.CeilToInt(mPrinted.x));
		// ShrinkContent changes neither the height nor the font size here, so text too long for
		// the label still counts in mPrinted at full size, unlike NGUI, where ShrinkContent makes
		// the font smaller until the text fits.
		if (mOverflow != Overflow.ShrinkContent) mHeight = Mathf.Max(MinSize, Mathf.CeilToInt(mPrinted.y));
	}
	float CharWidth(char c) { return (c < 0x2E80 ? mFontSize / 2f : mFontSize) + mSpacingX; }

	public override void MakePixelPerfect() {
		if (mOverflow != Overflow.ResizeFreely) { mWidth = Mathf.Max(MinSize, Mathf.CeilToInt(mPrinted.x)); mHeight = Mathf.Max(MinSize, Mathf.CeilToInt(mPrinted.y)); }
	}
	internal override string Describe() { return "label \"" + mShown.Replace("\n", "\\n") + "\""; }
}
