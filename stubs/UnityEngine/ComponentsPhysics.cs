// Stand-in of the engine's physics: rays hit a flat ground (height set by the host) and the simple colliders
// (box, sphere, mesh triangles); a rigidbody integrates its velocity and forces; a wheel collider finds the
// ground under it, holds its body up on it, drives, brakes and grips sideways. Physics.Step is called by the
// host loop at each fixed step. Contacts and triggers between bodies are wired by the Player, not found here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }
	public enum RigidbodyInterpolation { None = 0, Interpolate = 1, Extrapolate = 2 }
	public enum CollisionDetectionMode { Discrete = 0, Continuous = 1, ContinuousDynamic = 2 }
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
		FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
	}
	public enum PhysicMaterialCombine { Average = 0, Minimum = 2, Multiply = 1, Maximum = 3 }

	public partial struct RaycastHit
	{
		internal Collider m_collider;
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public int triangleIndex { get; internal set; }
		public Vector2 textureCoord { get; internal set; }
		public Vector3 barycentricCoordinate { get; set; }
		public Collider collider { get { return m_collider; } }
		public Transform transform { get { return m_collider != null ? m_collider.transform : null; } }
		public Rigidbody rigidbody { get { return m_collider != null ? m_collider.attachedRigidbody : null; } }
	}

	public static partial class Physics
	{
		public const int IgnoreRaycastLayer = 4;
		public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
		public const int AllLayers = -1;
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		// the host's flat ground: a plane y = groundHeight on layer groundLayer, standing for groundCollider if set
		internal static bool groundEnabled = true;
		internal static float groundHeight;
		internal static int groundLayer;
		internal static Collider groundCollider;

		static readonly HashSet<long> s_ignored = new HashSet<long>();
		static readonly HashSet<int> s_ignoredLayers = new HashSet<int>();
		public static void IgnoreCollision(Collider a, Collider b) { IgnoreCollision(a, b, true); }
		public static void IgnoreCollision(Collider a, Collider b, bool ignore)
		{
			// The pair is only stored, and nothing in this stub reads s_ignored, since bodies
			// never collide here; in Unity the two colliders stop colliding with each other.
			long k = Pair(a.GetInstanceID(), b.GetInstanceID());
			if (ignore) s_ignored.Add(k); else s_ignored.Remove(k);
		}
		public static void IgnoreLayerCollision(int a, int b) { IgnoreLayerCollision(a, b, true); }
		public static void IgnoreLayerCollision(int a, int b, bool ignore) { int k = Math.Min(a, b) * 32 + Math.Max(a, b); if (ignore) s_ignoredLayers.Add(k); else s_ignoredLayers.Remove(k); }
		public static bool GetIgnoreLayerCollision(int a, int b) { return s_ignoredLayers.Contains(Math.Min(a, b) * 32 + Math.Max(a, b)); }
		static long Pair(int a, int b) { return a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a; }

		public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(origin, direction, out h, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { RaycastHit h; return Raycast(origin, direction, out h, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { RaycastHit h; return Raycast(origin, direction, out h, maxDistance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Raycast(origin, direction, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(origin, direction, out hitInfo, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray) { RaycastHit h; return Raycast(ray.origin, ray.direction, out h, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, float maxDistance) { RaycastHit h; return Raycast(ray.origin, ray.direction, out h, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit h; return Raycast(ray.origin, ray.direction, out h, maxDistance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray.origin, ray.direction, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			RaycastHit[] all = RaycastAll(new Ray(origin, direction), maxDistance, layerMask, true, null);
			hitInfo = all.Length > 0 ? all[0] : new RaycastHit();
			return all.Length > 0;
		}
		public static bool Linecast(Vector3 start, Vector3 end) { RaycastHit h; return Linecast(start, end, out h, DefaultRaycastLayers); }
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = DefaultRaycastLayers)
		{
			return Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask);
		}
		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) { return RaycastAll(ray, maxDistance, layerMask, false, null); }
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) { return RaycastAll(new Ray(origin, direction), maxDistance, layerMask, false, null); }

		// skip: a body whose own colliders the ray passes through (a wheel's)
		internal static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask, bool nearestOnly, Rigidbody skip)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			if (ray.direction.sqrMagnitude < 1E-12f) return hits.ToArray();
			if (groundEnabled && (layerMask & (1 << groundLayer)) != 0)
			{
				float dy = ray.direction.y;
				if (dy < -1E-06f && ray.origin.y >= groundHeight)
				{
					float t = (groundHeight - ray.origin.y) / dy;
					if (t <= maxDistance)
					{
						RaycastHit h = new RaycastHit { point = ray.GetPoint(t), normal = Vector3.up, distance = t };
						h.m_collider = groundCollider;
						hits.Add(h);
					}
				}
			}
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				if (!c.enabled || c == groundCollider || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				if ((object)skip != null && c.attachedRigidbody == skip) continue;
				RaycastHit h;
				if (c.Raycast(ray, out h, maxDistance)) hits.Add(h);
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			if (nearestOnly && hits.Count > 1) hits.RemoveRange(1, hits.Count - 1);
			return hits.ToArray();
		}

		// hooked into the host loop's fixed step when the engine stand-in loads
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Hook() { Host.PhysicsStep += () => Step(Time.fixedDeltaTime); }

		// one fixed step of every awake, non-kinematic body in the scene
		internal static void Step(float dt)
		{
			if (dt <= 0f) return;
			foreach (Rigidbody rb in Object.FindObjectsOfType<Rigidbody>()) rb.Step(dt);
		}
	}

	// the host's handles on the flat ground (stand-in only)
	public static partial class Host
	{
		public static bool GroundEnabled { get { return Physics.groundEnabled; } set { Physics.groundEnabled = value; } }
		public static float GroundHeight { get { return Physics.groundHeight; } set { Physics.groundHeight = value; } }
		public static int GroundLayer { get { return Physics.groundLayer; } set { Physics.groundLayer = value; } }
		public static Collider GroundCollider { get { return Physics.groundCollider; } set { Physics.groundCollider = value; } }
	}

	public partial class PhysicMaterial : Object
	{
		public PhysicMaterial() { }
		public PhysicMaterial(string name) { this.name = name; }
		public float dynamicFriction { get; set; } = 0.6f;
		public float staticFriction { get; set; } = 0.6f;
		public float bounciness { get; set; }
		public PhysicMaterialCombine frictionCombine { get; set; }
		public PhysicMaterialCombine bounceCombine { get; set; }
	}

	public partial class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public PhysicMaterial material { get; set; }
		public PhysicMaterial sharedMaterial { get { return material; } set { material = value; } }
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		public Vector3 ClosestPointOnBounds(Vector3 p) { Bounds b = bounds; return Vector3.Max(b.min, Vector3.Min(b.max, p)); }
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			// the test runs in this collider's local space; distances are measured back in the world
			Vector3 o = transform.InverseTransformPoint(ray.origin);
			Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
			Vector3 lp, ln; int tri;
			if (!LocalRaycast(new Ray(o, d), out lp, out ln, out tri)) return false;
			Vector3 wp = transform.TransformPoint(lp);
			float dist = Vector3.Dot(wp - ray.origin, ray.direction);
			if (dist < 0f || dist > maxDistance) return false;
			Vector3 wn = (transform.TransformPoint(lp + ln * 0.01f) - wp);
			// textureCoord and barycentricCoordinate are never filled and stay zero, unlike Unity,
			// which sets both for hits on a mesh collider.
			hitInfo = new RaycastHit { point = wp, normal = wn.normalized, distance = dist, triangleIndex = tri };
			hitInfo.m_collider = this;
			return true;
		}
		internal virtual bool LocalRaycast(Ray r, out Vector3 point, out Vector3 normal, out int triangle) { point = normal = Vector3.zero; triangle = -1; return false; }
		protected Bounds WorldBounds(Bounds lb)
		{
			Bounds wb = new Bounds(transform.TransformPoint(lb.min), Vector3.zero);
			for (int i = 1; i < 8; i++)
				wb.Encapsulate(transform.TransformPoint(new Vector3((i & 1) != 0 ? lb.max.x : lb.min.x, (i & 2) != 0 ? lb.max.y : lb.min.y, (i & 4) != 0 ? lb.max.z : lb.min.z)));
			return wb;
		}
	}

	public partial class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public override Bounds bounds { get { return WorldBounds(new Bounds(center, size)); } }
		internal override bool LocalRaycast(Ray r, out Vector3 point, out Vector3 normal, out int triangle)
		{
			triangle = -1; point = normal = Vector3.zero;
			Bounds b = new Bounds(center, size);
			float t;
			if (b.Contains(r.origin) || !b.IntersectRay(r, out t)) return false;
			point = r.GetPoint(t);
			Vector3 q = point - center, e = b.extents;
			float bx = Math.Abs(Math.Abs(q.x) - e.x), by = Math.Abs(Math.Abs(q.y) - e.y), bz = Math.Abs(Math.Abs(q.z) - e.z);
			normal = bx <= by && bx <= bz ? new Vector3(Math.Sign(q.x), 0f, 0f) : by <= bz ? new Vector3(0f, Math.Sign(q.y), 0f) : new Vector3(0f, 0f, Math.Sign(q.z));
			return true;
		}
	}

	public partial class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public override Bounds bounds { get { return WorldBounds(new Bounds(center, Vector3.one * radius * 2f)); } }
		internal override bool LocalRaycast(Ray r, out Vector3 point, out Vector3 normal, out int triangle)
		{
			triangle = -1; point = normal = Vector3.zero;
			Vector3 oc = r.origin - center;
			float b = Vector3.Dot(oc, r.direction), c = oc.sqrMagnitude - radius * radius, disc = b * b - c;
			if (c <= 0f || disc < 0f) return false;
			float t = -b - Mathf.Sqrt(disc);
			if (t < 0f) return false;
			point = r.GetPoint(t); normal = (point - center).normalized;
			return true;
		}
	}

	public partial class CapsuleCollider : Collider
	{
		/// <summary>
		/// CapsuleCollider does not override LocalRaycast or bounds, so rays never hit it and its
		/// bounds are a point at its position; in Unity rays hit capsules and the bounds enclose
		/// the capsule.
		/// </summary>
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
	}

	public partial class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Only stored: raycasts always test the mesh's triangles, while Unity tests a convex
		/// collider's convex hull.
		/// </summary>
		public bool convex { get; set; }
		public bool smoothSphereCollisions { get; set; }
		public override Bounds bounds { get { return sharedMesh == null ? base.bounds : WorldBounds(sharedMesh.bounds); } }
		// nearest front or back face along the ray; triangle = index into the mesh's triangles, submeshes in order
		internal override bool LocalRaycast(Ray r, out Vector3 point, out Vector3 normal, out int triangle)
		{
			triangle = -1; point = normal = Vector3.zero;
			Mesh m = sharedMesh;
			if (m == null) return false;
			Bounds mb = m.bounds; mb.Expand(0.001f);
			if (!mb.Contains(r.origin) && !mb.IntersectRay(r)) return false;
			Vector3[] v = m.rawVertices;
			float best = float.PositiveInfinity;
			int baseTri = 0;
			foreach (int[] tris in m.rawSubMeshes)
			{
				for (int i = 0; i + 2 < tris.Length; i += 3)
				{
					Vector3 a = v[tris[i]], e1 = v[tris[i + 1]] - a, e2 = v[tris[i + 2]] - a;
					Vector3 p = Vector3.Cross(r.direction, e2);
					float det = Vector3.Dot(e1, p);
					if (Math.Abs(det) < 1E-12f) continue;
					float inv = 1f / det;
					Vector3 s = r.origin - a;
					float u = Vector3.Dot(s, p) * inv;
					if (u < 0f || u > 1f) continue;
					Vector3 q = Vector3.Cross(s, e1);
					float w = Vector3.Dot(r.direction, q) * inv;
					if (w < 0f || u + w > 1f) continue;
					float t = Vector3.Dot(e2, q) * inv;
					if (t < 0f || t >= best) continue;
					best = t; triangle = baseTri + i / 3;
					normal = Vector3.Cross(e1, e2).normalized;
				}
				baseTri += tris.Length / 3;
			}
			if (triangle < 0) return false;
			point = r.GetPoint(best);
			// Back faces count as hits and their normal is turned toward the ray, unlike Unity,
			// which by default ignores a mesh's back faces (Physics.queriesHitBackfaces).
			if (Vector3.Dot(normal, r.direction) > 0f) normal = -normal;
			return true;
		}
	}

	public partial struct ContactPoint
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public Collider thisCollider { get; set; }
		public Collider otherCollider { get; set; }
	}

	// filled by whoever reports the contact (the Player)
	public partial class Collision
	{
		public Collider collider { get; set; }
		public Vector3 relativeVelocity { get; set; }
		public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
		public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
		public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public partial class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		Vector3 m_angularVelocity;
		public Vector3 angularVelocity { get { return m_angularVelocity; } set { m_angularVelocity = value; } }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public bool detectCollisions { get; set; } = true;
		public float maxAngularVelocity { get; set; } = 7f;
		public RigidbodyInterpolation interpolation { get; set; }
		public CollisionDetectionMode collisionDetectionMode { get; set; }
		public RigidbodyConstraints constraints { get; set; }
		public bool freezeRotation
		{
			get { return (constraints & RigidbodyConstraints.FreezeRotation) == RigidbodyConstraints.FreezeRotation; }
			set { constraints = value ? constraints | RigidbodyConstraints.FreezeRotation : constraints & ~RigidbodyConstraints.FreezeRotation; }
		}
		Vector3 m_com; bool m_comSet;
		/// <summary>
		/// Unless set, the centre of mass stays at the body's pivot, while Unity derives it from
		/// the attached colliders.
		/// </summary>
		public Vector3 centerOfMass { get { return m_com; } set { m_com = value; m_comSet = true; } }
		public void ResetCenterOfMass() { m_com = Vector3.zero; m_comSet = false; }
		public Vector3 worldCenterOfMass { get { return transform.TransformPoint(m_com); } }
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		public void MovePosition(Vector3 p) { transform.position = p; }
		public void MoveRotation(Quaternion r) { transform.rotation = r; }

		/// <summary>
		/// A body sleeps only after Sleep and wakes on WakeUp or an added force; unlike Unity, it
		/// never falls asleep by itself when it comes to rest.
		/// </summary>
		bool m_sleeping;
		public void Sleep() { m_sleeping = true; velocity = Vector3.zero; m_angularVelocity = Vector3.zero; }
		public void WakeUp() { m_sleeping = false; }
		public bool IsSleeping() { return m_sleeping; }

		// forces gathered until the next step, as changes of velocity per second (acc) or at once (dv)
		Vector3 m_acc, m_dv, m_angAcc, m_dav;
		/// <summary>
		/// One scalar inertia of half the mass on every axis, unlike Unity, which computes an
		/// inertia tensor from the colliders' shapes and mass.
		/// </summary>
		float Inertia { get { return Math.Max(mass, 1E-04f) * 0.5f; } }
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z), ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			m_sleeping = false;
			switch (mode)
			{
			case ForceMode.Force: m_acc += force / Math.Max(mass, 1E-04f); break;
			case ForceMode.Acceleration: m_acc += force; break;
			case ForceMode.Impulse: m_dv += force / Math.Max(mass, 1E-04f); break;
			default: m_dv += force; break;
			}
		}
		public void AddRelativeForce(Vector3 force) { AddForce(transform.rotation * force, ForceMode.Force); }
		public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.rotation * force, mode); }
		public void AddTorque(Vector3 torque) { AddTorque(torque, ForceMode.Force); }
		public void AddTorque(Vector3 torque, ForceMode mode)
		{
			m_sleeping = false;
			switch (mode)
			{
			case ForceMode.Force: m_angAcc += torque / Inertia; break;
			case ForceMode.Acceleration: m_angAcc += torque; break;
			case ForceMode.Impulse: m_dav += torque / Inertia; break;
			default: m_dav += torque; break;
			}
		}
		public void AddRelativeTorque(Vector3 torque) { AddTorque(transform.rotation * torque, ForceMode.Force); }
		public void AddRelativeTorque(Vector3 torque, ForceMode mode) { AddTorque(transform.rotation * torque, mode); }
		public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForceAtPosition(force, position, ForceMode.Force); }
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)
		{
			AddForce(force, mode);
			AddTorque(Vector3.Cross(position - worldCenterOfMass, force), mode);
		}
		public Vector3 GetPointVelocity(Vector3 worldPoint) { return velocity + Vector3.Cross(m_angularVelocity, worldPoint - worldCenterOfMass); }
		public Vector3 GetRelativePointVelocity(Vector3 relativePoint) { return GetPointVelocity(transform.TransformPoint(relativePoint)); }

		internal void Step(float dt)
		{
			if (isKinematic || !enabledInScene) { m_acc = m_dv = m_angAcc = m_dav = Vector3.zero; return; }
			if (m_sleeping && m_acc == Vector3.zero && m_dv == Vector3.zero) return;
			Vector3 v = velocity + m_dv + m_acc * dt;
			if (useGravity) v += Physics.gravity * dt;
			Vector3 w = m_angularVelocity + m_dav + m_angAcc * dt;
			m_acc = m_dv = m_angAcc = m_dav = Vector3.zero;
			velocity = v; m_angularVelocity = w;
			foreach (WheelCollider wc in GetComponentsInChildren<WheelCollider>()) if (wc.enabled && wc.attachedRigidbody == this) wc.Step(this, dt);
			v = velocity * Math.Max(0f, 1f - drag * dt);
			w = m_angularVelocity * Math.Max(0f, 1f - angularDrag * dt);
			if (w.magnitude > maxAngularVelocity) w = w.normalized * maxAngularVelocity;
			RigidbodyConstraints k = constraints;
			if ((k & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0f;
			if ((k & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0f;
			if ((k & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0f;
			// rotation freezes act on the world axes here
			if ((k & RigidbodyConstraints.FreezeRotationX) != 0) w.x = 0f;
			if ((k & RigidbodyConstraints.FreezeRotationY) != 0) w.y = 0f;
			if ((k & RigidbodyConstraints.FreezeRotationZ) != 0) w.z = 0f;
			velocity = v; m_angularVelocity = w;
			Vector3 com = worldCenterOfMass;
			Quaternion rot = transform.rotation;
			if (w.sqrMagnitude > 1E-12f)
			{
				Quaternion dq = Quaternion.AngleAxis(w.magnitude * dt * Mathf.Rad2Deg, w);
				rot = Quaternion.Normalize(dq * rot);
				transform.rotation = rot;
				// turn about the centre of mass, not the pivot
				transform.position = com - dq * (com - transform.position);
			}
			transform.position += v * dt;
		}
		bool enabledInScene { get { return gameObject != null && gameObject.activeInHierarchy; } }
	}

	public partial struct JointSpring
	{
		public float spring;
		public float damper;
		public float targetPosition;
	}

	public partial struct WheelFrictionCurve
	{
		public float extremumSlip { get; set; }
		public float extremumValue { get; set; }
		public float asymptoteSlip { get; set; }
		public float asymptoteValue { get; set; }
		public float stiffness { get; set; }
	}

	public partial struct WheelHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public Vector3 forwardDir { get; set; }
		public Vector3 sidewaysDir { get; set; }
		public float force { get; set; }
		public float forwardSlip { get; set; }
		public float sidewaysSlip { get; set; }
	}

	public partial class WheelCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float suspensionDistance { get; set; } = 0.3f;
		public JointSpring suspensionSpring { get; set; } = new JointSpring { spring = 35000f, damper = 4500f, targetPosition = 0.5f };
		public WheelFrictionCurve forwardFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.4f, extremumValue = 1f, asymptoteSlip = 0.8f, asymptoteValue = 0.5f, stiffness = 1f };
		public WheelFrictionCurve sidewaysFriction { get; set; } = new WheelFrictionCurve { extremumSlip = 0.2f, extremumValue = 1f, asymptoteSlip = 0.5f, asymptoteValue = 0.75f, stiffness = 1f };
		public float mass { get; set; } = 20f;
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
		public float steerAngle { get; set; }
		public float rpm { get; private set; }
		public bool isGrounded { get { return m_grounded; } }
		bool m_grounded;
		WheelHit m_hit;
		public bool GetGroundHit(out WheelHit hit) { hit = m_hit; return m_grounded; }
		public override Bounds bounds { get { return WorldBounds(new Bounds(center, Vector3.one * radius * 2f)); } }

		// one fixed step for this wheel, on its body's velocities (already holding gravity and forces)
		internal void Step(Rigidbody rb, float dt)
		{
			Vector3 up = transform.rotation * Vector3.up;
			Vector3 top = transform.TransformPoint(center);
			float reach = suspensionDistance + radius;
			RaycastHit[] hits = Physics.RaycastAll(new Ray(top, -up), reach, Physics.DefaultRaycastLayers, true, rb);
			m_grounded = hits.Length > 0;
			RaycastHit h = m_grounded ? hits[0] : new RaycastHit();
			Quaternion steer = Quaternion.AngleAxis(steerAngle, up) * transform.rotation;
			Vector3 fwd = steer * Vector3.forward;
			if (!m_grounded)
			{
				m_hit = new WheelHit();
				float spin = (motorTorque - Math.Sign(rpm) * brakeTorque) / Math.Max(0.01f, mass * radius * radius) * dt;
				rpm = (rpm + spin * 60f / (2f * Mathf.PI)) * 0.99f;
				return;
			}
			Vector3 n = h.normal;
			fwd = (fwd - Vector3.Dot(fwd, n) * n).normalized;
			Vector3 side = Vector3.Cross(n, fwd);
			int wheels = 0;
			foreach (WheelCollider w in rb.GetComponentsInChildren<WheelCollider>()) if (w.enabled) wheels++;
			float share = rb.mass / Math.Max(1, wheels);
			Vector3 pv = rb.GetPointVelocity(h.point);
			// suspension: hold the wheel at its rest compression, never pulling the body down
			float rest = suspensionDistance * (1f - Mathf.Clamp01(suspensionSpring.targetPosition)) + radius;
			float push = (rest - h.distance) / dt * 0.5f;
			float vn = Vector3.Dot(pv, n);
			if (vn < push) rb.velocity += n * (push - vn) / Math.Max(1, wheels) * (push > 0f ? 1f : 0.5f);
			// drive and brakes along the wheel's forward
			float vf = Vector3.Dot(pv, fwd);
			float drive = motorTorque / Math.Max(0.01f, radius) / Math.Max(rb.mass, 1E-04f) * dt;
			float brake = brakeTorque / Math.Max(0.01f, radius) / Math.Max(rb.mass, 1E-04f) * dt;
			float dvf = drive - Math.Sign(vf) * Math.Min(Math.Abs(vf), brake);
			// sideways grip: take away part of the slide at this wheel, turning the body about the ground normal
			float vs = Vector3.Dot(pv, side);
			// forwardFriction is never read, and of sidewaysFriction only the stiffness is used,
			// clamped to 0..1; drive and brakes act whatever the grip, unlike Unity, which limits
			// both through the slip curves.
			float dvs = -vs * Mathf.Clamp01(sidewaysFriction.stiffness) / Math.Max(1, wheels);
			rb.velocity += fwd * dvf + side * dvs;
			Vector3 arm = h.point - rb.worldCenterOfMass;
			Vector3 yaw = Vector3.Project(Vector3.Cross(arm, side * dvs * share), n);
			rb.angularVelocity += yaw / (rb.mass * 0.5f);
			// rpm follows the ground speed along the wheel, so a grounded wheel never spins or
			// locks, unlike Unity, where motor and brake torque spin the wheel against the ground.
			rpm = vf / (2f * Mathf.PI * Math.Max(0.01f, radius)) * 60f;
			// force is the body's weight share per wheel and forwardSlip is always 0, while Unity
			// reports the suspension force and the measured forward slip.
			m_hit = new WheelHit { collider = h.collider, point = h.point, normal = n, forwardDir = fwd, sidewaysDir = side, force = share * -Physics.gravity.y, forwardSlip = 0f, sidewaysSlip = Math.Abs(vf) > 0.1f ? vs / Math.Abs(vf) : 0f };
		}
	}
}
