/*
 * Chase camera: keeps the camera 퀉 behind and 쾺 above the target asb, turned by ash.y degrees,
 * and looks at it. asm 99 or ase (free position) leave the camera where the replay puts it;
 * asv/asw mean the owner steps it by calling 쿇() itself.
 */
using UnityEngine;

public partial class SmoothFollow : MonoBehaviour
{
	public Transform asb;
	public float 퀉 = 10f;
	public float 쾺 = 5f;
	public Vector3 ash;
	public Vector3 ass;
	public byte asm = 1;
	public bool ase;
	public bool asd = true;
	public bool asf;
	public bool asg = true;
	public bool asq;
	public bool asv;
	public bool asw;
	public bool enableCameraFollow = true;

	void LateUpdate()
	{
		if (!asv && !asw) 쿇();
	}

	public void 쿇()
	{
		if (asb == null || ase || asm == 99 || !enableCameraFollow) return;
		float yaw = ash.y + (asg ? asb.eulerAngles.y : 0f);
		Vector3 wanted = asb.position - Quaternion.Euler(0f, yaw, 0f) * Vector3.forward * 퀉 + Vector3.up * 쾺 + ass / 100f;
		transform.position = asd ? Vector3.Lerp(transform.position, wanted, 0.25f) : wanted;
		transform.LookAt(asb);
	}
}
