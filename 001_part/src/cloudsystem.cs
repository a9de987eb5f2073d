/*
 * Drifting clouds: they move along x by 쿇(t) each frame, and the replay steps them by ±t.
 */
using UnityEngine;

public partial class cloudsystem : MonoBehaviour
{
	public float velocidad = 0.5f;

	void Update()
	{
		쿇(Time.deltaTime);
	}

	public void 쿇(float t)
	{
		transform.Translate(t * velocidad, 0f, 0f, Space.World);
	}
}
