// Stand-in for the Unity engine: colliders, ray casts against their world-aligned bounds, and the 2D polygon collider's point test.
namespace UnityEngine
{
	public partial struct RaycastHit
	{
		internal Collider m_Collider;
		public float distance { get; internal set; }
		public Collider collider { get { return m_Collider; } }
	}

	public partial class Collider : Component
	{
		public bool enabled = true;

		/// <summary>
		/// Unlike Unity, which tests each collider's real shape, this stub tests every collider
		/// except BoxCollider, including SphereCollider, MeshCollider and CharacterController, as a
		/// one-unit cube centred on the object's origin.
		/// </summary>
		internal virtual Bounds LocalBounds() { return new Bounds(Vector3.zero, Vector3.one); }

		// axis-aligned: rotation is not applied
		internal Bounds WorldBounds()
		{
			Bounds local = LocalBounds();
			Vector3 s = transform.lossyScale;
			return new Bounds(transform.TransformPoint(local.center), Vector3.Scale(local.size, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z))));
		}

		internal bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float d;
			if (!Physics.Intersect(WorldBounds(), ray, out d) || d > maxDistance) return false;
			hitInfo.m_Collider = this;
			hitInfo.distance = d;
			return true;
		}
	}

	public partial class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
		internal override Bounds LocalBounds() { return new Bounds(center, size); }
	}

	public partial class SphereCollider : Collider { }

	public partial class MeshCollider : Collider { }

	public partial class CharacterController : Collider { }

	public partial class Collider2D : Behaviour { }

	public partial class PolygonCollider2D : Collider2D
	{
		public Vector2[] points = new Vector2[0];

		/// <summary>
		/// True when the world point lies inside the polygon (its points in this object's space).
		/// </summary>
		public bool OverlapPoint(Vector2 point)
		{
			bool inside = false;
			for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
			{
				Vector3 a = transform.TransformPoint(points[i]), b = transform.TransformPoint(points[j]);
				if ((a.y > point.y) != (b.y > point.y) && point.x < (b.x - a.x) * (point.y - a.y) / (b.y - a.y) + a.x) inside = !inside;
			}
			return inside;
		}
	}

	public partial class Physics
	{
		const int DefaultRaycastLayers = -5;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }

		/// <summary>
		/// The nearest enabled collider of an active object on a layer of layerMask that the ray
		/// enters within maxDistance.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				RaycastHit h;
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || !c.Raycast(ray, out h, maxDistance)) continue;
				if (!found || h.distance < hitInfo.distance)
				{
					hitInfo = h;
					found = true;
				}
			}
			return found;
		}

		internal static bool Intersect(Bounds b, Ray ray, out float distance)
		{
			distance = 0f;
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			Vector3 o = ray.origin, d = ray.direction, min = b.min, max = b.max;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1e-8f)
				{
					if (o[i] < min[i] || o[i] > max[i]) return false;
					continue;
				}
				float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				tmin = Mathf.Max(tmin, t1);
				tmax = Mathf.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			if (tmax < 0f) return false;
			// A ray that starts inside the bounds gives a hit at distance 0, unlike Unity, where a
			// ray does not detect a collider that contains its origin.
			distance = Mathf.Max(tmin, 0f);
			return true;
		}
	}
}
