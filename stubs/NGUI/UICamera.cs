// Stand-in for NGUI's UICamera: turns the Player's touch (Input's mouse) into OnPress(true/false), OnSelect,
// OnClick, OnDragStart, OnDrag(delta) and OnDragEnd, sent to the topmost object under it that has an enabled
// BoxCollider (highest panel depth, then widget depth; a hidden or clipped-away widget is not hit).
using UnityEngine;

public class UICamera : MonoBehaviour {
	public float mouseDragThreshold = 4, mouseClickThreshold = 10;

	public static UICamera current;
	public static GameObject genericEventHandler, fallThrough;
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

	public static void Notify(GameObject go, string funcName, object obj) {
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
		if (genericEventHandler != null && genericEventHandler != go) genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	void Update() {
		if (current != null && current != this && current.isActiveAndEnabled) return;
		current = this;
		Vector2 pos = new Vector2(Input.mousePosition.x - Screen.width / 2f, Input.mousePosition.y - Screen.height / 2f);
		if (Input.GetMouseButtonDown(0)) {
			sPressPos = sLastPos = pos;
			sDragStarted = false;
			sPressed = Raycast(pos);
			if (sPressed == null) sPressed = fallThrough;
			selectedObject = sPressed;
			Notify(sPressed, "OnPress", true);
		} else if (sPressed != null && (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0))) {
			Vector2 delta = pos - sLastPos;
			sLastPos = pos;
			if (!sDragStarted && (pos - sPressPos).magnitude > mouseDragThreshold) {
				sDragStarted = true;
				Notify(sPressed, "OnDragStart", null);
			}
			if (sDragStarted && delta.sqrMagnitude > 0) Notify(sPressed, "OnDrag", delta);
		}
		if (Input.GetMouseButtonUp(0) && sPressed != null) {
			GameObject pressed = sPressed;
			sPressed = null;
			if (sDragStarted) Notify(pressed, "OnDragEnd", null);
			Notify(pressed, "OnPress", false);
			if ((pos - sPressPos).magnitude < mouseClickThreshold && Raycast(pos) == pressed) Notify(pressed, "OnClick", null);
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
