// Stand-in for the Unity engine: the components that the game's scripts use. Clips and sprites
// are placeholders that carry a name; what would be heard or seen is written to the log.
using System;

namespace UnityEngine {
	public class AudioClip : Object {
		public AudioClip (string name) {
			this.name = name;
		}
	}

	public class Sprite : Object {
		public Sprite (string name) {
			this.name = name;
		}
	}

	public class Texture2D : Object {
		public static readonly Texture2D whiteTexture = new Texture2D { name = "white" };
	}

	/// <summary>A clip has no length here: a source plays until it is stopped or played again.</summary>
	public class AudioSource : Component {
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
			Engine.Log("play " + clip + " (" + name + ")");
		}

		public void Stop () {
			if (isPlaying)
				Engine.Log("stop " + clip + " (" + name + ")");
			isPlaying = false;
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) {
			Engine.Log("play " + clip);
		}
	}

	public class Animator : Component {
		public void SetTrigger (string name) {
			Engine.Log(this.name + " " + name);
		}
	}

	public class SpriteRenderer : Component {
		Sprite shown;
		public int sortingOrder;

		public Sprite sprite {
			get { return shown; }
			set { shown = Show(this, shown, value); }
		}

		/// <summary>Logs a change of the sprite that a renderer or an image shows.</summary>
		internal static Sprite Show (Component component, Sprite old, Sprite sprite) {
			if (sprite != old)
				Engine.Log(component.name + " sprite " + sprite);
			return sprite;
		}
	}

	public class Rigidbody2D : Component {
		bool kinematic;

		public bool isKinematic {
			get { return kinematic; }
			set {
				if (kinematic && !value)
					Engine.falls.Add(this);
				kinematic = value;
			}
		}
	}

	public class Collider2D : Component {
	}

	public class Collision2D {
		public GameObject gameObject { get; internal set; }
	}

	/// <summary>Looks along z: a hundred screen pixels to a world unit, the screen's middle at its position.</summary>
	public class Camera : Component {
		const float pixelsPerUnit = 100f;

		public static Camera main {
			get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); }
		}

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return transform.position + new Vector3((position.x - Screen.width / 2) / pixelsPerUnit, (position.y - Screen.height / 2) / pixelsPerUnit, position.z);
		}

		/// <summary>The inverse, for the host that points the mouse at an object.</summary>
		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 offset = position - transform.position;
			return new Vector3(offset.x * pixelsPerUnit + Screen.width / 2, offset.y * pixelsPerUnit + Screen.height / 2, offset.z);
		}
	}

	public static class Screen {
		public static int width {
			get { return 1024; }
		}

		public static int height {
			get { return 768; }
		}
	}

	/// <summary>Keeps how dark the screen is drawn this frame; the engine logs each change.</summary>
	public static class GUI {
		public static Color color = new Color(1f, 1f, 1f, 1f);
		internal static float shade;

		public static void DrawTexture (Rect position, Texture2D image) {
			shade = Math.Max(shade, color.a);
		}
	}
}
