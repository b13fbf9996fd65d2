// Stand-in for NGUI's UILabel: text with a font size, spacing, effect and overflow. Without fonts, a character is
// measured as fontSize wide (half that for ASCII); ResizeFreely and ResizeHeight size the label from its text.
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
	public bool supportEncoding = true;
	public bool multiLine = true;

	public string text { get { return mText; } set { mText = value ?? ""; ProcessText(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = value; ProcessText(); } }
	public int spacingX { get { return mSpacingX; } set { mSpacingX = value; ProcessText(); } }
	public int spacingY { get { return mSpacingY; } set { mSpacingY = value; ProcessText(); } }
	public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; ProcessText(); } }
	public int maxLineCount { get { return mMaxLines; } set { mMaxLines = value; ProcessText(); } }
	public override int width { get { return base.width; } set { base.width = value; ProcessText(); } }

	// The text as shown: colour codes and symbols stripped, wrapped, cut to maxLineCount.
	public string processedText { get; private set; } = "";
	public Vector2 printedSize { get; private set; }
	public void ProcessText() {
		string[] lines = (supportEncoding ? NGUIText.StripSymbols(mText) : mText).Split('\n');
		int wrap = mOverflow == Overflow.ResizeFreely ? 0 : mWidth;
		System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
		float widest = 0;
		foreach (string line in lines) {
			int start = 0;
			float w = 0;
			for (int i = 0; i < line.Length; i++) {
				float cw = CharWidth(line[i]);
				if (multiLine && wrap > 0 && w + cw > wrap && i > start) { shown.Add(line.Substring(start, i - start)); widest = Mathf.Max(widest, w); start = i; w = 0; }
				w += cw;
			}
			shown.Add(line.Substring(start));
			widest = Mathf.Max(widest, w);
		}
		if (mMaxLines > 0 && shown.Count > mMaxLines) shown.RemoveRange(mMaxLines, shown.Count - mMaxLines);
		processedText = string.Join("\n", shown);
		float h = shown.Count * mFontSize + (shown.Count - 1) * mSpacingY;
		printedSize = new Vector2(widest, h);
		if (mOverflow == Overflow.ResizeFreely) mWidth = Mathf.Max(minWidth, Mathf.CeilToInt(widest));
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) mHeight = Mathf.Max(minHeight, Mathf.CeilToInt(h));
		Changed();
	}
	float CharWidth(char c) { return (c < 0x2E80 ? mFontSize / 2f : mFontSize) + mSpacingX; }

	public void AssumeNaturalSize() { mWidth = Mathf.Max(minWidth, Mathf.CeilToInt(printedSize.x)); mHeight = Mathf.Max(minHeight, Mathf.CeilToInt(printedSize.y)); }
	public override void MakePixelPerfect() { if (mOverflow != Overflow.ResizeFreely) AssumeNaturalSize(); }
	internal override string Describe() { return "label \"" + processedText.Replace("\n", "\\n") + "\""; }
}
