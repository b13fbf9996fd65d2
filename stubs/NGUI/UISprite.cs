// Stand-in for NGUI's UISprite: a sprite of an atlas, known here by the atlas and sprite names. On a blank
// placeholder (missing art) the sprite is named after its object.
public class UISprite : UIBasicSprite {
	string mSpriteName;
	public UIAtlas atlas;
	public string spriteName {
		get { return mSpriteName ?? (gameObject.mBlank ? name.Replace("(Clone)", "") : ""); }
		set { mSpriteName = value; }
	}
	internal override string Describe() { return "sprite " + (atlas == null ? "" : atlas.name) + "/" + spriteName; }
}
