// Stand-in for NGUI's UICamera: turns the Player's touch (Input) into OnPress(true/false), OnSelect, OnClick and
// OnDrag(delta) once it has moved past a threshold, sent to the topmost object under it that has an enabled
// BoxCollider (highest panel depth, then widget depth; a hidden or clipped-away widget is not hit).
using UnityEngine;

public class UICamera : MonoBehaviour {
	const float DragThreshold = 4, ClickThreshold = 10;

	static UICamera sCurrent;
	static GameObject sSelected, sPressed;
	static Vector2 sPressPos, sLastPos;
	static bool sDragStarted;

	public static GameObject selectedObject {
		get { return sSelected; }
		set {
			if (sSelected == value) return;
			GameObject old = sSelected;
			sSelected = value;
			Notify(old, "OnSelect", false);
			Notify(value, "OnSelect", true);
		}
	}

	static void Notify(GameObject go, string funcName, object obj) {
		if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj);
	}

	void Update() {
		if (sCurrent != null && sCurrent != this && sCurrent.isActiveAndEnabled) return;
		sCurrent = this;
		Vector2 pos = Input.sPos;
		if (Input.sDown) {
			sPressPos = sLastPos = pos;
			sDragStarted = false;
			sPressed = Raycast(pos);
			selectedObject = sPressed;
			Notify(sPressed, "OnPress", true);
		} else if (sPressed != null && (Input.sHeld || Input.sUp)) {
			Vector2 delta = pos - sLastPos;
			sLastPos = pos;
			if ((pos - sPressPos).magnitude > DragThreshold) sDragStarted = true;
			if (sDragStarted && delta.sqrMagnitude > 0) Notify(sPressed, "OnDrag", delta);
		}
		if (Input.sUp && sPressed != null) {
			// What is under the touch is taken before the release moves anything (a scroll view springing back).
			GameObject pressed = sPressed, hit = Raycast(pos);
			sPressed = null;
			Notify(pressed, "OnPress", false);
			if ((pos - sPressPos).magnitude < ClickThreshold && hit == pressed) Notify(pressed, "OnClick", null);
			sDragStarted = false;
		}
	}

	// The topmost object with a collider holding the point (UI space = layout pixels).
	public static GameObject Raycast(Vector2 pos) {
		Vector3 world = new Vector3(pos.x, pos.y, 0);
		GameObject best = null;
		long bestDepth = long.MinValue;
		foreach (GameObject go in Player.sObjects) {
			if (go.mDead || !go.activeInHierarchy) continue;
			BoxCollider box = go.Has<BoxCollider>();
			if (box == null || !box.enabled || !box.Holds(world)) continue;
			UIWidget w = go.Has<UIWidget>() ?? go.GetComponentInChildren<UIWidget>();
			if (w != null && w.finalAlpha <= 0.001f) continue;
			UIPanel p = UIPanel.Find(go.transform);
			if (p != null && !p.IsVisible(world)) continue;
			long d = UIPanel.Order(p, w);
			if (d >= bestDepth) { bestDepth = d; best = go; }
		}
		return best;
	}
}
