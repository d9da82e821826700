// Stand-in for the Unity engine: Object, GameObject, Component, MonoBehaviour and Transform, with
// only the members that the game's scripts and the Fader call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }
		/// <summary>
		/// Set when the engine has removed the object; such an object compares equal to null, as in
		/// Unity, so a static reference to it from an earlier scene is found empty.
		/// </summary>
		internal bool destroyed;

		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if (go != null && !go.dying) {
				go.dying = true;
				Engine.Log("hide " + go.name);
			}
		}

		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).kept = true;
		}

		/// <summary>
		/// Copies the object with its children and its components' field values; the copies have
		/// not run yet. References that point inside the copied tree point at the copies.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var copies = new Dictionary<Object, Object>();
			GameObject root = Copy((GameObject)original, null, copies);
			root.name = original.name + "(Clone)";
			root.transform.local = position;
			root.transform.rotation = rotation;
			foreach (KeyValuePair<Object, Object> pair in copies) {
				if (pair.Key is GameObject || pair.Key is Transform) continue;
				for (Type type = pair.Key.GetType(); type != typeof(Component) && type != typeof(MonoBehaviour); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = field.GetValue(pair.Key);
						field.SetValue(pair.Value, value is Object o && copies.ContainsKey(o) ? copies[o] : value);
					}
			}
			Engine.Log("show " + root.name);
			return root;
		}

		static GameObject Copy (GameObject original, Transform parent, Dictionary<Object, Object> copies) {
			var copy = new GameObject(original.name) { tag = original.tag, active = original.active };
			copy.transform.parent = parent;
			copy.transform.local = original.transform.local;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.localRotation = original.transform.localRotation;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			foreach (Component component in original.components.Skip(1))
				copies[component] = copy.Add((Component)Activator.CreateInstance(component.GetType()));
			foreach (Transform child in original.transform.children)
				Copy(child.gameObject, copy.transform, copies);
			return copy;
		}

		public static Object FindObjectOfType (Type type) {
			return Engine.Scene.SelectMany(go => go.components).FirstOrDefault(type.IsInstanceOfType);
		}

		static bool IsNull (Object obj) {
			return ReferenceEquals(obj, null) || obj.destroyed;
		}

		public static bool operator == (Object a, Object b) {
			return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return this == other as Object;
		}

		public override int GetHashCode () {
			return base.GetHashCode();
		}

		public override string ToString () {
			return name;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		/// <summary>Kept across level loads.</summary>
		internal bool kept;
		/// <summary>Held by the host as a prefab: not part of the scene until instantiated.</summary>
		internal bool prefab;
		/// <summary>Destroyed at the end of this frame.</summary>
		internal bool dying;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = Add(new Transform());
			Engine.objects.Add(this);
		}

		public Transform transform { get; }

		public bool activeSelf {
			get { return active; }
		}

		internal bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			if (value != active)
				Engine.Log((value ? "show " : "hide ") + name);
			active = value;
		}

		internal T Add<T> (T component) where T : Component {
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component, new() {
			return Add(new T());
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Calls the named method, public or private, on every MonoBehaviour of the object, with the
		/// value when the method takes one.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour behaviour in GetComponents<MonoBehaviour>())
				Engine.Call(behaviour, methodName, value);
		}

		public static GameObject FindWithTag (string tag) {
			return Engine.Scene.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponents<T> () {
			return gameObject.GetComponents<T>();
		}
	}

	public class MonoBehaviour : Component {
		internal bool awoken;
		internal bool started;

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add(new Engine.Invocation { behaviour = this, methodName = methodName, due = Engine.time + time });
		}

		public void CancelInvoke (string methodName) {
			Engine.invokes.RemoveAll(i => i.behaviour == this && i.methodName == methodName);
		}
	}

	/// <summary>
	/// Translation only: a position is the parent's position plus the local one. A move that
	/// shows is logged, but not while a scene is being built.
	/// </summary>
	public class Transform : Component {
		internal Vector3 local;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation = Quaternion.Euler(0, 0, 0);
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 localPosition {
			get { return local; }
			set {
				bool moved = value.ToString() != local.ToString();
				local = value;
				if (moved && !Engine.building)
					Engine.Log(name + " moves to " + position);
			}
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Quaternion rotation {
			get { return localRotation; }
			set { localRotation = value; }
		}
	}
}
