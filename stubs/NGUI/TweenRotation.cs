// Stand-in for NGUI's TweenRotation: turns the object's local rotation through the Euler angles from `from` to `to`.
using UnityEngine;

public class TweenRotation : UITweener {
	public Vector3 from, to;
	protected override void OnUpdate(float f, bool isFinished) { transform.localRotation = Quaternion.Euler(from * (1 - f) + to * f); }
}
