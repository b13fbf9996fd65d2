// Stand-in for NGUI's UIBasicSprite: how a sprite or texture fills its rectangle.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget {
	public enum Type { Simple, Sliced, Filled }
	public enum FillDirection { Horizontal }

	protected float mFillAmount = 1;
	public Type type;
	public FillDirection fillDirection;
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }

	internal string Fill() { return type == Type.Filled && mFillAmount < 1 ? " fill " + mFillAmount.ToString("0.##") : ""; }
}
