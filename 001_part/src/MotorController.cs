/*
 * A bike's level-of-detail side: intdifidmoto orders the bikes; LODobject hides the rider's
 * skinned renderers far away, and enabledmotoempty shows the bike again when near.
 * enviosonidos sets the engine sound of a bike number to a top pitch.
 */
using UnityEngine;

public enum LODLevel { LOD0, LOD1, LOD2 }

public partial class MotorController : MonoBehaviour
{
	public int intdifidmoto;
	public ulong numeroSonido;
	public float maxPitch = 1f;

	public void enableSMRenderers() { SetSMRenderers(true); }

	public void disableSMRenderers() { SetSMRenderers(false); }

	void SetSMRenderers(bool on)
	{
		foreach (SkinnedMeshRenderer r in GetComponentsInChildren<SkinnedMeshRenderer>(true)) r.enabled = on;
	}

	public void enabledmotoempty()
	{
		foreach (Renderer r in GetComponentsInChildren<Renderer>(true)) r.enabled = true;
	}

	public void enviosonidos(ulong numero, float pitch)
	{
		numeroSonido = numero;
		maxPitch = pitch;
	}
}
