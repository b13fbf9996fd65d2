// Stand-in for NGUI's UIRoot: the top of the UI. It scales nothing: its scale stays 1, so a widget's world position
// is in layout pixels (the 1136x640 layout centred on 0,0, y up), the space Player's touches use.
using UnityEngine;

public class UIRoot : MonoBehaviour {
}
