// The race's bundled runs that 쿿 loads from Resources as TextAssets and unpacks with 퀃: the racing line
// (track + h.gi.퀉퀡()) and one bot ghost of level 0 (track + h.gi.퀉퀃() + 0 + h.gi.퀉쿤() + 0, the lowest level 퀦(slot)
// falls back to). Their data was lost with the project's assets, so the race scene makes them as it starts (after dat
// has made the recorder, before the countdown reads them): a spare 쿿 records a short straight run from the start line
// (z 177, where its writer starts a ghost) through its own recording call, and its own lap-ghost writer (version 15,
// header, sampled frames, rider name) packs it with 퀃, as 쿇(false, false) does before writing the file.
using System;
using System.Reflection;
using UnityEngine;
using 쿇;

public class RaceGhosts : MonoBehaviour
{
	void Start()
	{
		퀞 g = 퀞.쿝();
		try {
			byte[] line = Run(g, 60f), bot = Run(g, 70f);
			Host.RegisterResource(g.퀩() + h.gi.퀉퀡(), () => new TextAsset(line));
			Host.RegisterResource(g.퀩() + h.gi.퀉퀃() + 0 + h.gi.퀉쿤() + 0, () => new TextAsset(bot));
		} catch (Exception e) {
			Debug.Log("Player: no bundled runs for track " + g.퀩() + ": " + e.Message);
		}
		Destroy(gameObject);
	}

	static object Call(쿿 rec, string name, params object[] a)
	{
		return typeof(쿿).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rec, a);
	}

	// 300 frames (6 s at 50 Hz) at 20 m/s along z, finished in time seconds.
	static byte[] Run(퀞 g, float time)
	{
		GameObject car = new GameObject("run", typeof(Rigidbody));
		쿿 rec = car.AddComponent<쿿>();
		try {
			int slot = g.퀊();
			car.rigidbody.velocity = new Vector3(0f, 0f, 20f);
			Transform[] parts = new Transform[11];
			for (int i = 0; i < 300; i++) {
				car.transform.localPosition = new Vector3(0f, 0.5f, 177f + i * 0.4f);
				rec.쿇(slot, car, 0f, 1f, 3, false, 0f, 1, 0, 0f, 0f, parts, 90, 6000, 1, 0f, 0f, 0f, 0f, 0, 0f, i, false);
			}
			rec.쿇(time, 0f, 0, 0);
			byte[] buf = (byte[])typeof(쿿).GetField("recordBuffer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rec);
			int step = (int)typeof(쿿).GetField("sampleStep", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rec);
			buf[0] = 15;
			buf[3] = (byte)g.퀩();
			buf[4] = (byte)(g.퀍() * (g.퀪() > 2 ? 5f : 10f));
			if (g.퀪() > 2) step /= 2;
			buf[5] = g.퀪();
			buf[6] = (byte)g.쾻();
			buf[7] = (byte)g.퀰();
			int offset = (int)Call(rec, "WriteResultHeader");
			offset = (int)Call(rec, "WriteGhostFrames", slot, step, false, true, offset);
			offset = g.쿇(buf, g.쿽(), offset);
			byte[] record = new byte[offset];
			Array.Copy(buf, record, offset);
			return 퀃.쿇(record);
		} finally {
			DestroyImmediate(car);
		}
	}
}
