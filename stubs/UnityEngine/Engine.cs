// Stand-in for the Unity engine: the host side that Unity itself provides. It runs the frames,
// loads levels through the scene builders the host registered, and keeps the log of what a person
// would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		internal class Invocation {
			public MonoBehaviour behaviour;
			public string methodName;
			public float due;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Rigidbody2D> falls = new List<Rigidbody2D>();
		internal static float time;
		internal static bool building;
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static string levelToLoad;
		static string shade = "clear";

		public static readonly List<string> log = new List<string>();
		/// <summary>Called with each log line as it is written.</summary>
		public static Action<string> printer;
		public static bool quit;

		/// <summary>The objects of the scene: live, and not held as prefabs.</summary>
		public static IEnumerable<GameObject> Scene {
			get { return objects.Where(go => !go.prefab && !go.destroyed).ToList(); }
		}

		internal static void Log (string line) {
			log.Add(line);
			printer?.Invoke(line);
		}

		public static void Register (string levelName, Action builder) {
			builders[levelName] = builder;
		}

		internal static void RequestLoad (string levelName) {
			levelToLoad = levelName;
		}

		/// <summary>Every object not kept by DontDestroyOnLoad goes, then the level's builder runs.</summary>
		public static void Load (string levelName) {
			foreach (GameObject go in objects.ToList())
				if (!Root(go).kept)
					Remove(go);
			Log("load " + levelName);
			building = true;
			if (builders.ContainsKey(levelName))
				builders[levelName]();
			building = false;
		}

		/// <summary>A new launch: nothing of the last one stays but what PlayerPrefs stored.</summary>
		public static void Reset () {
			foreach (GameObject go in objects.ToList())
				Remove(go);
			invokes.Clear();
			falls.Clear();
			log.Clear();
			time = 0f;
			levelToLoad = null;
			shade = "clear";
			quit = false;
			PlayerPrefs.values = null;
		}

		/// <summary>Marks the object and its children as a prefab, which does not run until instantiated.</summary>
		public static GameObject Prefab (GameObject go) {
			go.prefab = true;
			foreach (Transform child in go.transform.children)
				Prefab(child.gameObject);
			return go;
		}

		public static GameObject Find (string name) {
			return Scene.FirstOrDefault(go => go.name == name);
		}

		public static void Run (float seconds) {
			for (int frame = 0; frame < Math.Round(seconds / Time.deltaTime) && !quit; frame++)
				Frame();
		}

		public static void Frame () {
			time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.awoken)) {
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started)) {
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in Behaviours())
				Call(behaviour, "Update");
			Fall();
			foreach (Invocation invocation in invokes.Where(i => i.due <= time + 0.0001f).ToList()) {
				invokes.Remove(invocation);
				if (!invocation.behaviour.destroyed)
					Call(invocation.behaviour, invocation.methodName);
			}
			GUI.shade = 0f;
			foreach (MonoBehaviour behaviour in Behaviours())
				Call(behaviour, "OnGUI");
			string seen = GUI.shade <= 0f ? "clear" : GUI.shade >= 1f ? "dark" : "dim";
			if (seen != shade)
				Log("screen " + seen);
			shade = seen;
			foreach (GameObject go in objects.Where(go => go.dying).ToList())
				Remove(go);
			if (levelToLoad != null) {
				string levelName = levelToLoad;
				levelToLoad = null;
				Load(levelName);
			}
		}

		/// <summary>A body that stops being kinematic falls onto the floor and touches it once.</summary>
		static void Fall () {
			foreach (Rigidbody2D body in falls.ToList()) {
				falls.Remove(body);
				GameObject floor = GameObject.FindWithTag("floor");
				if (floor == null || body.destroyed || body.isKinematic)
					continue;
				Vector3 at = body.transform.position;
				body.transform.position = new Vector3(at.x, floor.transform.position.y, at.z);
				body.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = floor });
			}
		}

		static List<MonoBehaviour> Behaviours () {
			return Scene.Where(go => go.activeInHierarchy && !go.dying).SelectMany(go => go.GetComponents<MonoBehaviour>()).ToList();
		}

		static GameObject Root (GameObject go) {
			return go.transform.parent == null ? go : Root(go.transform.parent.gameObject);
		}

		/// <summary>Removes the object with its children and their components.</summary>
		static void Remove (GameObject go) {
			foreach (Transform child in go.transform.children.ToList())
				Remove(child.gameObject);
			go.transform.parent = null;
			objects.Remove(go);
			go.destroyed = true;
			foreach (Component component in go.components)
				component.destroyed = true;
		}

		/// <summary>Calls a method by name, public or private, with the value when it takes one.</summary>
		internal static void Call (MonoBehaviour behaviour, string methodName, object value = null) {
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null || method.DeclaringType.Assembly == typeof(Engine).Assembly)
				return;
			try {
				method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
