// Stand-in for Unity's 2D physics (Collider2D, BoxCollider2D, CircleCollider2D, Physics2D,
// RaycastHit2D): Unity is not here. Trigger overlaps are found each frame in world units.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;

		internal Vector2 Center => transform.TransformPoint(offset);
		internal Vector2 Scale { get { Vector3 s = transform.lossyScale; return new Vector2(Math.Abs(s.x), Math.Abs(s.y)); } }
		internal virtual bool Overlaps(Collider2D o) => false;
		internal virtual Vector2 HalfExtents => Vector2.zero;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal override Vector2 HalfExtents => new Vector2(size.x * Scale.x / 2, size.y * Scale.y / 2);
		internal override bool Overlaps(Collider2D o)
		{
			if (o is CircleCollider2D c) return c.Overlaps(this);
			Vector2 d = Center - o.Center, a = HalfExtents, b = o.HalfExtents;
			return Math.Abs(d.x) <= a.x + b.x && Math.Abs(d.y) <= a.y + b.y;
		}
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal float WorldRadius => radius * Math.Max(Scale.x, Scale.y);
		internal override Vector2 HalfExtents => new Vector2(WorldRadius, WorldRadius);
		internal override bool Overlaps(Collider2D o)
		{
			Vector2 p = Center, q = o.Center;
			if (o is CircleCollider2D c) return Vector2.Distance(p, q) <= WorldRadius + c.WorldRadius;
			Vector2 h = o.HalfExtents;
			Vector2 nearest = new Vector2(Math.Clamp(p.x, q.x - h.x, q.x + h.x), Math.Clamp(p.y, q.y - h.y, q.y + h.y));
			return Vector2.Distance(p, nearest) <= WorldRadius;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
	}

	public static class Physics2D
	{
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		static List<Collider2D> Live() => Engine.AllObjects().Where(g => g.activeInHierarchy)
			.SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();

		/// <summary>Every collider that overlaps a box (rotation is not modelled; distance 0).</summary>
		public static RaycastHit2D[] BoxCastAll(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance)
		{
			var probe = new GameObject("BoxCast") { };
			Engine.roots.Remove(probe.gameObject);
			// Unity sweeps the box from origin along direction for the given distance. This stub
			// tests only the box placed at the end of that path, so a collider that lies partway
			// along it and does not reach the end box is not returned.
			probe.transform.localPosition = origin + direction * distance;
			var box = probe.AddComponent<BoxCollider2D>();
			box.size = size;
			// Each hit's point is the collider's centre, not the contact point Unity gives.
			return Live().Where(c => c.Overlaps(box)).Select(c => new RaycastHit2D { collider = c, point = c.Center }).ToArray();
		}

		/// <summary>Called each frame: OnTriggerEnter2D when an overlap begins, OnTriggerExit2D when it ends.</summary>
		internal static void Simulate()
		{
			// Sort and sweep on x: only colliders whose x ranges meet are tested.
			var cols = Live().Select(c => (c, min: c.Center.x - c.HalfExtents.x, max: c.Center.x + c.HalfExtents.x)).OrderBy(e => e.min).ToList();
			var now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count && cols[j].min <= cols[i].max; j++)
				{
					Collider2D a = cols[i].c, b = cols[j].c;
					if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !a.Overlaps(b)) continue;
					var key = a.GetHashCode() < b.GetHashCode() ? (a, b) : (b, a);
					now.Add(key);
					if (!touching.Contains(key)) { touching.Add(key); Send(key.Item1, key.Item2, "OnTriggerEnter2D"); }
				}
			foreach (var key in touching.Where(k => !now.Contains(k)).ToList())
			{
				touching.Remove(key);
				if (!key.Item1.destroyed && !key.Item2.destroyed) Send(key.Item1, key.Item2, "OnTriggerExit2D");
			}
		}

		static void Send(Collider2D a, Collider2D b, string message)
		{
			// An object destroyed earlier in this frame gets no more messages.
			if (a.gameObject.dying || b.gameObject.dying) return;
			foreach (var m in a.gameObject.components.OfType<MonoBehaviour>().ToList()) if (m.isActiveAndEnabled && b) m.Call(message, b);
			foreach (var m in b.gameObject.components.OfType<MonoBehaviour>().ToList()) if (m.isActiveAndEnabled && a) m.Call(message, a);
		}
	}
}
