// Stand-in for NGUI's UIAtlas: the art is missing, so an atlas is only its name (its object's, named after the
// prefab it was loaded from).
using UnityEngine;

public class UIAtlas : MonoBehaviour {
}
