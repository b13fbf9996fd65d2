// Stand-in for NGUI's UIFont (a bitmap font): only its name.
using UnityEngine;

public class UIFont : MonoBehaviour {
	public Material material;
}
