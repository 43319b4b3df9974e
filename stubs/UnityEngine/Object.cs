// Stand-in for UnityEngine.Object, GameObject, Component, Behaviour and MonoBehaviour: Unity is
// not here. Objects live in the loaded scene; Instantiate clones a whole hierarchy as Unity does;
// a destroyed object compares equal to null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }
		internal bool destroyed, dying;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
		public override bool Equals(object o) => o is Object u ? this == u : o is null && destroyed;
		public override int GetHashCode() => base.GetHashCode();
		/// <summary>
		/// Gives only the name. Unity's Object.ToString also adds the type in brackets after the
		/// name.
		/// </summary>
		public override string ToString() => name;

		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject src = original is Component c ? c.gameObject : original as GameObject;
			if (src == null) return (T)original.MemberwiseClone();
			var map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(src, map);
			copy.name = src.name + "(Clone)";
			foreach (var pair in map.ToList()) CopyFields(pair.Key, pair.Value, map);
			copy.AwakeTree();
			return (T)map[original];
		}

		static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, Transform parent = null)
		{
			var copy = new GameObject(src.name, parent);
			copy.tag = src.tag;
			copy.activeSelf = src.activeSelf;
			map[src] = copy;
			map[src.transform] = copy.transform;
			foreach (Component comp in src.components.Skip(1))
			{
				var clone = (Component)Activator.CreateInstance(comp.GetType(), true);
				clone.gameObject = copy;
				copy.components.Add(clone);
				map[comp] = clone;
			}
			foreach (Transform child in src.transform.children)
				CloneTree(child.gameObject, map, copy.transform);
			return copy;
		}

		// As Unity's serialiser: public and [SerializeField] fields are copied, references into the
		// cloned hierarchy point at the clones, lists and arrays are copied; private fields keep their
		// initial values.
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
		{
			if (from is GameObject) return;
			for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.Attributes.HasFlag(FieldAttributes.NotSerialized)) continue;
					if (t == typeof(Component) || f.Name is "parentT" or "children") continue;
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null && !(t.Namespace ?? "").StartsWith("UnityEngine")) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
		}

		static object Remap(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
			if (v is Array a)
			{
				var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
				return copy;
			}
			if (v is IList l && v.GetType().IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in l) copy.Add(Remap(e, map));
				return copy;
			}
			return v;
		}

		public static void Destroy(Object obj, float t = 0)
		{
			if (obj == null) return;
			if (t > 0) Engine.destroyLater.Add((Time.time + t, obj));
			else { obj.dying = true; Engine.destroyNow.Add(obj); }
		}

		public static T FindObjectOfType<T>() where T : Object =>
			Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; } = true;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, null) { }
		internal GameObject(string name, Transform parent)
		{
			this.name = name;
			var rt = new RectTransform { gameObject = this, name = name };
			components.Add(rt);
			if (parent == null) Engine.roots.Add(this);
			else rt.SetParent(parent, false);
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;

		internal bool isPrefab;
		public bool activeInHierarchy => !destroyed && activeSelf && !isPrefab && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) AwakeTree();
		}

		public bool CompareTag(string t) => tag == t;

		public T AddComponent<T>() where T : Component
		{
			var c = (T)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy && c is MonoBehaviour m) m.DoAwake();
			return c;
		}

		public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

		internal void AwakeTree()
		{
			if (!activeInHierarchy) return;
			foreach (var m in components.OfType<MonoBehaviour>().ToList()) m.DoAwake();
			foreach (Transform ch in transform.children.ToList()) ch.gameObject.AwakeTree();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Transform transform => gameObject.transform;
		public bool CompareTag(string t) => gameObject.tag == t;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public bool TryGetComponent<T>(out T c) { c = GetComponent<T>(); return c != null; }
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
			Walk(gameObject).Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
		static IEnumerable<GameObject> Walk(GameObject g) => new[] { g }.Concat(g.transform.children.SelectMany(c => Walk(c.gameObject)));
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy && !destroyed;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken, started;

		internal void DoAwake()
		{
			if (awoken) return;
			awoken = true;
			Call("Awake");
		}

		static readonly Dictionary<(Type, string), MethodInfo> callbacks = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Calls the engine callback of that name that the class declares, public or not.</summary>
		internal void Call(string method, params object[] args)
		{
			if (!callbacks.TryGetValue((GetType(), method), out MethodInfo m))
			{
				for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				callbacks[(GetType(), method)] = m;
			}
			if (m == null) return;
			try { m.Invoke(this, args); }
			catch (TargetInvocationException e) { Debug.LogError(e.InnerException.ToString()); }
		}
	}
}
