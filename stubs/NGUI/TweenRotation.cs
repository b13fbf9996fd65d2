// Stand-in for NGUI's TweenRotation: turns the object's local rotation through the Euler angles from `from` to `to`.
using UnityEngine;

public class TweenRotation : UITweener {
	public Vector3 from, to;
	public bool quaternionLerp;
	public Quaternion value { get { return transform.localRotation; } set { transform.localRotation = value; } }
	protected override void OnUpdate(float f, bool isFinished) {
		value = quaternionLerp ? Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), f) : Quaternion.Euler(from * (1 - f) + to * f);
	}
}
