// Stand-in for NGUI's UITexture: a widget showing one texture, known here by its name.
using UnityEngine;

public class UITexture : UIBasicSprite {
	Texture mTexture;
	Material mMat;
	public override Texture mainTexture { get { return mTexture ?? (mMat == null ? null : mMat.mainTexture); } set { mTexture = value; } }
	public override Material material { get { return mMat; } set { mMat = value; } }
	public override void MakePixelPerfect() {
		Texture t = mainTexture;
		if (t != null && t.width > 2 && t.height > 2) { width = t.width; height = t.height; }
	}
	internal override string Describe() { return "texture " + (mainTexture == null ? "" : mainTexture.name); }
}
