// Stand-in for NGUI's UIAtlas: the art is missing, so an atlas is only its name (its object's, named after the
// prefab it was loaded from).
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour {
	public Material spriteMaterial;
	public float pixelSize = 1;
	public UIAtlas replacement;
	public Texture texture { get { return spriteMaterial == null ? null : spriteMaterial.mainTexture; } }
	public List<string> GetListOfSprites() { return new List<string>(); }
}
