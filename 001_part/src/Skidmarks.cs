/*
 * Skid marks of the wheels: AddSkidMark(pos, normal, intensity, last) adds a segment joined to segment
 * last (-1 starts a new mark) and returns its index; 퀉() takes the newest segment back (replay
 * rewind); 쿇() clears all. Drawing is the engine's part; the segments are kept as data.
 */
using UnityEngine;

public partial class Skidmarks : MonoBehaviour
{
	public struct Marca
	{
		public Vector3 pos;
		public Vector3 normal;
		public float intensity;
		public int last;
	}

	public int maxMarks = 1024;
	public System.Collections.Generic.List<Marca> marcas = new System.Collections.Generic.List<Marca>();

	public int AddSkidMark(Vector3 pos, Vector3 normal, float intensity, int last)
	{
		if (intensity > 1f) intensity = 1f;
		if (intensity < 0f) return -1;
		if (marcas.Count >= maxMarks) marcas.RemoveAt(0);
		Marca m;
		m.pos = pos + normal * 0.02f;
		m.normal = normal;
		m.intensity = intensity;
		m.last = last;
		marcas.Add(m);
		return marcas.Count - 1;
	}

	public void 퀉()
	{
		if (marcas.Count > 0) marcas.RemoveAt(marcas.Count - 1);
	}

	public void 쿇()
	{
		marcas.Clear();
	}
}
