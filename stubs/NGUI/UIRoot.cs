// Stand-in for NGUI's UIRoot: the top of the UI. Here its scale stays 1, so a widget's world position is in layout
// pixels (the 1136x640 layout centred on 0,0, y up), the space Player's touches use.
using UnityEngine;

public class UIRoot : MonoBehaviour {
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

	public Scaling scalingStyle = Scaling.Flexible;
	public int manualWidth = 1136, manualHeight = 640, minimumHeight = 320, maximumHeight = 1536;
	public bool fitWidth, fitHeight = true, adjustByDPI, shrinkPortraitUI;
	public int activeHeight { get { return Screen.height; } }
	public float pixelSizeAdjustment { get { return 1; } }
	public static float GetPixelSizeAdjustment(GameObject go) { return 1; }

	public void UpdateScale() { transform.localScale = Vector3.one; }
	void Awake() { UpdateScale(); }
	void Update() { UpdateScale(); }
}
