// Stand-in of the engine's Camera: nothing is rendered; the projections between world, viewport and
// screen are real (perspective or orthographic, screen size from Screen).
using System;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

	public partial class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public Texture targetTexture { get; set; }

		// the first enabled camera tagged MainCamera
		public static Camera main
		{
			get { foreach (Camera c in allCameras) if (c.CompareTag("MainCamera")) return c; return null; }
		}
		[Obsolete("use Camera.main instead.")]
		public static Camera mainCamera { get { return main; } }
		public static Camera[] allCameras
		{
			get
			{
				Camera[] all = FindObjectsOfType<Camera>();
				return Array.FindAll(all, c => c.enabled);
			}
		}
		public static int allCamerasCount { get { return allCameras.Length; } }

		public Rect pixelRect
		{
			// The size always comes from Screen, even with a targetTexture set; Unity measures
			// against the target texture in that case.
			get { Rect r = rect; float w = Screen.width, h = Screen.height; return new Rect(r.x * w, r.y * h, r.width * w, r.height * h); }
			set { float w = Screen.width, h = Screen.height; rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h); }
		}
		public int pixelWidth { get { return (int)pixelRect.width; } }
		public int pixelHeight { get { return (int)pixelRect.height; } }
		float m_aspect = -1f;
		public float aspect
		{
			get { if (m_aspect > 0f) return m_aspect; Rect p = pixelRect; return p.height > 0f ? p.width / p.height : 1f; }
			set { m_aspect = value; }
		}
		public void ResetAspect() { m_aspect = -1f; }

		bool m_customProjection;
		Matrix4x4 m_projection;
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (m_customProjection) return m_projection;
				if (orthographic) { float h = orthographicSize, w = h * aspect; return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane); }
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
			set { m_projection = value; m_customProjection = true; }
		}
		public void ResetProjectionMatrix() { m_customProjection = false; }
		// camera space: x right, y up, looking down -z (as the engine's view matrix)
		public Matrix4x4 worldToCameraMatrix
		{
			get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
		}
		public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

		public void Render() { }

		// viewport: (0,0) bottom left, (1,1) top right; z = distance along the camera's forward
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			// The projection comes from fieldOfView or orthographicSize directly, so a matrix set
			// through projectionMatrix does not change this or the other point conversions, unlike
			// Unity, which projects with the camera's projection matrix.
			Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float hw, hh;
			HalfExtents(l.z, out hw, out hh);
			return new Vector3(0.5f + 0.5f * l.x / hw, 0.5f + 0.5f * l.y / hh, l.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float hw, hh;
			HalfExtents(position.z, out hw, out hh);
			Vector3 l = new Vector3((position.x - 0.5f) * 2f * hw, (position.y - 0.5f) * 2f * hh, position.z);
			return transform.position + transform.rotation * l;
		}
		void HalfExtents(float z, out float hw, out float hh)
		{
			if (orthographic) hh = orthographicSize;
			else
			{
				float d = Math.Abs(z) < 1E-06f ? 1E-06f : z;
				hh = d * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			}
			hw = hh * aspect;
		}
		public Vector3 ViewportToScreenPoint(Vector3 p) { Rect r = pixelRect; return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z); }
		public Vector3 ScreenToViewportPoint(Vector3 p) { Rect r = pixelRect; return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z); }
		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
		public Ray ViewportPointToRay(Vector3 position)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			if (orthographic) return new Ray(near, transform.rotation * Vector3.forward);
			return new Ray(near, near - transform.position);
		}
		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
	}
}
