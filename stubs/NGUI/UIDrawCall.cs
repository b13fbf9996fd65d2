// Stand-in for NGUI's UIDrawCall, which draws the widgets: here the renderer behind Player.Screen(). It prints
// one line per visible widget in draw order (panel depth, then widget depth): kind, atlas/sprite or texture name
// or label text, centre (world x, y) and size, then a fill below 1 and an alpha below 1, e.g.
// `sprite Base/Msg_Bg (0,0) 230x290` or `label "Loading" (0,-115) 70x20 alpha 0.5`.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIDrawCall : MonoBehaviour {
	public enum Clipping { None, SoftClip }

	internal static string Screen() {
		List<(long, int, UIWidget)> shown = new List<(long, int, UIWidget)>();
		foreach (GameObject go in Player.sObjects) {
			if (go.mDead || !go.activeInHierarchy) continue;
			foreach (Component c in go.mComps) {
				UIWidget w = c as UIWidget;
				if (w == null || w.mDead || w.Describe() == null || !w.isVisible) continue;
				shown.Add((UIPanel.Order(w.panel, w), shown.Count, w));
			}
		}
		shown.Sort();	// equal depths keep the order they were made in
		StringBuilder sb = new StringBuilder();
		foreach ((long, int, UIWidget) e in shown) {
			UIWidget w = e.Item3;
			Vector3 c = w.transform.TransformPoint(w.localCenter), s = w.transform.lossyScale;
			float a = w.finalAlpha;
			sb.Append(w.Describe()).Append(" (").Append(Mathf.RoundToInt(c.x)).Append(',').Append(Mathf.RoundToInt(c.y)).Append(") ")
				.Append(Mathf.RoundToInt(w.width * Mathf.Abs(s.x))).Append('x').Append(Mathf.RoundToInt(w.height * Mathf.Abs(s.y)));
			if (w is UIBasicSprite) sb.Append(((UIBasicSprite)w).Fill());
			if (a < 0.995f) sb.Append(" alpha ").Append(a.ToString("0.##"));
			sb.Append('\n');
		}
		return sb.ToString();
	}
}
