// Stand-in for UnityEngine.Transform and RectTransform: Unity is not here. Positions are local to
// the parent; position, rotation and TransformPoint go through the parents as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 lp;
		Quaternion lr = Quaternion.identity;
		Vector3 ls = Vector3.one;
		internal Transform parentT;
		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get => lp; set => lp = value; }
		public Quaternion localRotation { get => lr; set => lr = value; }
		public Vector3 localScale { get => ls; set => ls = value; }
		public Transform parent { get => parentT; set => SetParent(value); }

		public Vector3 position
		{
			get => parentT == null ? lp : parentT.TransformPoint(lp);
			set => lp = parentT == null ? value : parentT.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentT == null ? lr : parentT.rotation * lr;
			set => lr = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 lossyScale => parentT == null ? ls : Vector3.Scale(parentT.lossyScale, ls);

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 q = lp + lr * Vector3.Scale(ls, p);
			return parentT == null ? q : parentT.TransformPoint(q);
		}
		public Vector3 InverseTransformPoint(Vector3 w)
		{
			Vector3 q = parentT == null ? w : parentT.InverseTransformPoint(w);
			Vector3 r = Quaternion.Inverse(lr) * (q - lp);
			return new Vector3(Div(r.x, ls.x), Div(r.y, ls.y), Div(r.z, ls.z));
		}
		static float Div(float a, float b) => b == 0 ? 0 : a / b;

		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 world = position;
			Quaternion rot = rotation;
			if (parentT != null) parentT.children.Remove(this);
			else Engine.roots.Remove(gameObject);
			parentT = p;
			if (p != null) p.children.Add(this);
			else Engine.roots.Add(gameObject);
			// Only position and rotation are restored. Unity's SetParent with worldPositionStays
			// also changes localScale to keep the world scale, but here the local scale stays as
			// it was.
			if (worldPositionStays) { position = world; rotation = rot; }
		}

		public void SetAsLastSibling()
		{
			var list = parentT != null ? parentT.children : null;
			if (list == null) return;
			list.Remove(this);
			list.Add(this);
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100);
		public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);
	}
}
