// Stand-in of the engine's rendering components and assets (Renderer, MeshRenderer, SkinnedMeshRenderer,
// MeshFilter, Mesh, Material, Shader, Light, RenderSettings, TextMesh): plain data, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Renderer : Component
	{
		bool m_enabled = true;
		Material[] m_materials = new Material[0];
		bool m_instanced;
		public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		/// <summary>
		/// Visibility here is only the enabled flag plus the object being active in the hierarchy.
		/// In the engine it is true only while some camera renders this renderer, so no culling is
		/// modelled.
		/// </summary>
		public bool isVisible { get { return m_enabled && gameObject != null && gameObject.activeInHierarchy; } }
		public Material sharedMaterial
		{
			get { return m_materials.Length > 0 ? m_materials[0] : null; }
			set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; m_instanced = false; }
		}
		public Material[] sharedMaterials { get { return (Material[])m_materials.Clone(); } set { m_materials = value == null ? new Material[0] : (Material[])value.Clone(); m_instanced = false; } }
		// the first get gives this renderer its own copies, as the engine does
		public Material material
		{
			get { Instance(); return sharedMaterial; }
			set { sharedMaterial = value; m_instanced = true; }
		}
		public Material[] materials { get { Instance(); return sharedMaterials; } set { sharedMaterials = value; m_instanced = true; } }
		void Instance()
		{
			if (m_instanced) return;
			for (int i = 0; i < m_materials.Length; i++)
				if (m_materials[i] != null) { Material m = new Material(m_materials[i]); m.name = m_materials[i].name + " (Instance)"; m_materials[i] = m; }
			m_instanced = true;
		}
		protected virtual Mesh boundsMesh { get { MeshFilter f = GetComponent<MeshFilter>(); return f != null ? f.sharedMesh : null; } }
		public Bounds bounds
		{
			get
			{
				Mesh m = boundsMesh;
				if (m == null) return new Bounds(transform.position, Vector3.zero);
				Bounds lb = m.bounds, wb = new Bounds(transform.TransformPoint(lb.min), Vector3.zero);
				for (int i = 1; i < 8; i++)
					wb.Encapsulate(transform.TransformPoint(new Vector3((i & 1) != 0 ? lb.max.x : lb.min.x, (i & 2) != 0 ? lb.max.y : lb.min.y, (i & 4) != 0 ? lb.max.z : lb.min.z)));
				return wb;
			}
		}
	}

	public partial class MeshRenderer : Renderer
	{
	}

	public partial class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
		public Transform rootBone { get; set; }
		public bool updateWhenOffscreen { get; set; }
		protected override Mesh boundsMesh { get { return sharedMesh; } }
		/// <summary>
		/// Copies the shared mesh unchanged and ignores the bones and their poses, whereas the
		/// engine bakes the current skinned pose into the target mesh.
		/// </summary>
		public void BakeMesh(Mesh mesh) { if (mesh != null && sharedMesh != null) mesh.CopyFrom(sharedMesh); }
	}

	public partial class MeshFilter : Component
	{
		Mesh m_mesh;
		bool m_own;
		public Mesh sharedMesh { get { return m_mesh; } set { m_mesh = value; m_own = false; } }
		// the first get of mesh gives this filter its own copy, as the engine does
		public Mesh mesh
		{
			get
			{
				if (!m_own && m_mesh != null) { Mesh c = new Mesh(); c.CopyFrom(m_mesh); c.name = m_mesh.name + " Instance"; m_mesh = c; }
				if (m_mesh == null) m_mesh = new Mesh();
				m_own = true;
				return m_mesh;
			}
			set { m_mesh = value; m_own = true; }
		}
	}

	public partial class Mesh : Object
	{
		Vector3[] m_vertices = new Vector3[0], m_normals = new Vector3[0];
		Vector4[] m_tangents = new Vector4[0];
		Vector2[] m_uv = new Vector2[0], m_uv2 = new Vector2[0];
		Color[] m_colors = new Color[0];
		List<int[]> m_sub = new List<int[]> { new int[0] };
		Bounds m_bounds;
		public Mesh() { }
		public Vector3[] vertices { get { return (Vector3[])m_vertices.Clone(); } set { m_vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); RecalculateBounds(); } }
		public Vector3[] normals { get { return (Vector3[])m_normals.Clone(); } set { m_normals = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
		public Vector4[] tangents { get { return (Vector4[])m_tangents.Clone(); } set { m_tangents = value == null ? new Vector4[0] : (Vector4[])value.Clone(); } }
		public Vector2[] uv { get { return (Vector2[])m_uv.Clone(); } set { m_uv = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
		public Vector2[] uv2 { get { return (Vector2[])m_uv2.Clone(); } set { m_uv2 = value == null ? new Vector2[0] : (Vector2[])value.Clone(); } }
		[Obsolete("Property Mesh.uv1 has been deprecated. Use Mesh.uv2 instead.")]
		public Vector2[] uv1 { get { return uv2; } set { uv2 = value; } }
		public Color[] colors { get { return (Color[])m_colors.Clone(); } set { m_colors = value == null ? new Color[0] : (Color[])value.Clone(); } }
		public int vertexCount { get { return m_vertices.Length; } }
		public int subMeshCount
		{
			get { return m_sub.Count; }
			set { while (m_sub.Count < value) m_sub.Add(new int[0]); if (value >= 1 && m_sub.Count > value) m_sub.RemoveRange(value, m_sub.Count - value); }
		}
		public int[] triangles
		{
			get { List<int> all = new List<int>(); foreach (int[] t in m_sub) all.AddRange(t); return all.ToArray(); }
			set { m_sub.Clear(); m_sub.Add(value == null ? new int[0] : (int[])value.Clone()); }
		}
		public int[] GetTriangles(int submesh) { return (int[])m_sub[submesh].Clone(); }
		public void SetTriangles(int[] tris, int submesh) { subMeshCount = Math.Max(subMeshCount, submesh + 1); m_sub[submesh] = tris == null ? new int[0] : (int[])tris.Clone(); }
		// a strip a,b,c,d... is the triangles (a,b,c), (c,b,d), ... with the winding kept
		public int[] GetTriangleStrip(int submesh)
		{
			int[] t = m_sub[submesh];
			if (t.Length < 3) return new int[0];
			List<int> s = new List<int> { t[0], t[1], t[2] };
			for (int i = 3; i + 2 < t.Length; i += 3) { s.Add(t[i - 1]); s.Add(t[i]); s.Add(t[i]); s.Add(t[i + 1]); s.Add(t[i + 2]); }
			return s.ToArray();
		}
		public void SetTriangleStrip(int[] strip, int submesh)
		{
			List<int> t = new List<int>();
			for (int i = 0; strip != null && i + 2 < strip.Length; i++)
			{
				int a = strip[i], b = strip[i + 1], c = strip[i + 2];
				if (a == b || b == c || a == c) continue;
				if ((i & 1) == 0) { t.Add(a); t.Add(b); t.Add(c); } else { t.Add(b); t.Add(a); t.Add(c); }
			}
			SetTriangles(t.ToArray(), submesh);
		}
		public Bounds bounds { get { return m_bounds; } set { m_bounds = value; } }
		public void RecalculateBounds()
		{
			if (m_vertices.Length == 0) { m_bounds = new Bounds(); return; }
			Bounds b = new Bounds(m_vertices[0], Vector3.zero);
			for (int i = 1; i < m_vertices.Length; i++) b.Encapsulate(m_vertices[i]);
			m_bounds = b;
		}
		public void RecalculateNormals()
		{
			Vector3[] n = new Vector3[m_vertices.Length];
			int[] t = triangles;
			for (int i = 0; i + 2 < t.Length; i += 3)
			{
				Vector3 f = Vector3.Cross(m_vertices[t[i + 1]] - m_vertices[t[i]], m_vertices[t[i + 2]] - m_vertices[t[i]]);
				n[t[i]] += f; n[t[i + 1]] += f; n[t[i + 2]] += f;
			}
			for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
			m_normals = n;
		}
		/// <summary>
		/// Does nothing in this stub, while the engine reorders the mesh data for rendering.
		/// </summary>
		public void Optimize() { }
		public void Clear()
		{
			m_vertices = new Vector3[0]; m_normals = new Vector3[0]; m_tangents = new Vector4[0];
			m_uv = new Vector2[0]; m_uv2 = new Vector2[0]; m_colors = new Color[0];
			m_sub = new List<int[]> { new int[0] }; m_bounds = new Bounds();
		}
		internal void CopyFrom(Mesh o)
		{
			m_vertices = o.m_vertices; m_normals = o.m_normals; m_tangents = o.m_tangents; m_uv = o.m_uv; m_uv2 = o.m_uv2;
			m_colors = o.m_colors; m_sub = new List<int[]>(o.m_sub); m_bounds = o.m_bounds;
		}
		// read-only views for the physics stand-in
		internal Vector3[] rawVertices { get { return m_vertices; } }
		internal List<int[]> rawSubMeshes { get { return m_sub; } }
	}

	public partial class Shader : Object
	{
		static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
		static readonly Dictionary<string, Shader> s_found = new Dictionary<string, Shader>();
		public static int PropertyToID(string name)
		{
			lock (s_ids) { int id; if (!s_ids.TryGetValue(name, out id)) { id = s_ids.Count + 1; s_ids[name] = id; } return id; }
		}
		/// <summary>
		/// A name never seen before gives a new empty shader here, cached per name, unlike the
		/// engine, which returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name)
		{
			lock (s_found) { Shader s; if (!s_found.TryGetValue(name, out s)) { s = new Shader(); s.name = name; s_found[name] = s; } return s; }
		}
		public static void WarmupAllShaders() { }
		/// <summary>
		/// Always true in this stub, while the engine reports whether the shader can run on the
		/// current graphics hardware.
		/// </summary>
		public bool isSupported { get { return true; } }
	}

	public partial class Material : Object
	{
		Dictionary<int, object> m_props = new Dictionary<int, object>();
		static readonly int s_color = Shader.PropertyToID("_Color"), s_mainTex = Shader.PropertyToID("_MainTex");
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { if (source != null) { shader = source.shader; renderQueue = source.renderQueue; m_props = new Dictionary<int, object>(source.m_props); name = source.name; } }
		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;
		public void CopyPropertiesFromMaterial(Material m) { if (m != null) m_props = new Dictionary<int, object>(m.m_props); }
		public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }
		public bool HasProperty(int id) { return m_props.ContainsKey(id); }
		T Get<T>(int id, T def) { object o; return m_props.TryGetValue(id, out o) && o is T ? (T)o : def; }
		public Color color { get { return GetColor(s_color); } set { SetColor(s_color, value); } }
		public Texture mainTexture { get { return GetTexture(s_mainTex); } set { SetTexture(s_mainTex, value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset(s_mainTex); } set { SetTextureOffset(s_mainTex, value); } }
		public Vector2 mainTextureScale { get { return GetTextureScale(s_mainTex); } set { SetTextureScale(s_mainTex, value); } }
		public void SetColor(string name, Color c) { SetColor(Shader.PropertyToID(name), c); }
		public void SetColor(int id, Color c) { m_props[id] = c; }
		public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
		public Color GetColor(int id) { object o; return m_props.TryGetValue(id, out o) && o is Vector4 ? (Color)(Vector4)o : Get(id, Color.white); }
		public void SetFloat(string name, float v) { SetFloat(Shader.PropertyToID(name), v); }
		public void SetFloat(int id, float v) { m_props[id] = v; }
		public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
		public float GetFloat(int id) { return Get(id, 0f); }
		public void SetInt(string name, int v) { SetFloat(name, v); }
		public int GetInt(string name) { return (int)GetFloat(name); }
		public void SetVector(string name, Vector4 v) { SetVector(Shader.PropertyToID(name), v); }
		public void SetVector(int id, Vector4 v) { m_props[id] = v; }
		public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }
		public Vector4 GetVector(int id) { object o; return m_props.TryGetValue(id, out o) && o is Color ? (Vector4)(Color)o : Get(id, Vector4.zero); }
		public void SetMatrix(string name, Matrix4x4 m) { SetMatrix(Shader.PropertyToID(name), m); }
		public void SetMatrix(int id, Matrix4x4 m) { m_props[id] = m; }
		public Matrix4x4 GetMatrix(string name) { return Get(Shader.PropertyToID(name), Matrix4x4.identity); }
		public void SetTexture(string name, Texture t) { SetTexture(Shader.PropertyToID(name), t); }
		public void SetTexture(int id, Texture t) { m_props[id] = t; }
		public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
		public Texture GetTexture(int id) { return Get<Texture>(id, null); }
		// offset and scale of a texture property live beside it, under the property id negated / offset
		public void SetTextureOffset(string name, Vector2 v) { SetTextureOffset(Shader.PropertyToID(name), v); }
		void SetTextureOffset(int id, Vector2 v) { m_props[-id] = v; }
		public Vector2 GetTextureOffset(string name) { return GetTextureOffset(Shader.PropertyToID(name)); }
		Vector2 GetTextureOffset(int id) { return Get(-id, Vector2.zero); }
		public void SetTextureScale(string name, Vector2 v) { SetTextureScale(Shader.PropertyToID(name), v); }
		void SetTextureScale(int id, Vector2 v) { m_props[int.MinValue + id] = v; }
		public Vector2 GetTextureScale(string name) { return GetTextureScale(Shader.PropertyToID(name)); }
		Vector2 GetTextureScale(int id) { return Get(int.MinValue + id, Vector2.one); }
	}

	public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
	public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

	public partial class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public float spotAngle { get; set; } = 30f;
		public LightShadows shadows { get; set; }
		public float shadowStrength { get; set; } = 1f;
		public float shadowBias { get; set; } = 0.05f;
		public int cullingMask { get; set; } = -1;
	}

	public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

	public static partial class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; } = Color.gray;
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static float fogDensity { get; set; } = 0.01f;
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
		public static Material skybox { get; set; }
	}

	public partial class TextMesh : Component
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; }
		public float characterSize { get; set; } = 1f;
		public Color color { get; set; } = Color.white;
		public TextAnchor anchor { get; set; }
		public TextAlignment alignment { get; set; }
	}
}
