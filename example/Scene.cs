using System.Linq;
using UnityEngine;

/// <summary>
/// Makes the objects of a scene, as Unity would from the scene file. Art and sound are
/// placeholders that carry a name.
/// </summary>
static class Scene {

	public static GameObject Make (string name, float x = 0f, float y = 0f, Transform parent = null, string tag = "Untagged") {
		var go = new GameObject(name) { tag = tag };
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, 0f);
		return go;
	}

	/// <summary>Adds one AudioSource for each clip, in order.</summary>
	public static GameObject Sounds (GameObject go, params string[] clips) {
		foreach (string clip in clips)
			go.AddComponent<AudioSource>().clip = new AudioClip(clip);
		return go;
	}

	public static AudioClip[] Clips (params string[] names) {
		return names.Select(name => new AudioClip(name)).ToArray();
	}

	public static Sprite[] Sprites (params string[] names) {
		return names.Select(name => new Sprite(name)).ToArray();
	}

	/// <summary>The main camera, which is also where the scripts play their clips.</summary>
	public static Transform Camera () {
		GameObject camera = Make("MainCamera", tag: "MainCamera");
		camera.transform.localPosition = new Vector3(0f, 0f, -10f);
		camera.AddComponent<Camera>();
		return camera.transform;
	}

	/// <summary>The sparkle shown on a step or a match.</summary>
	public static GameObject Effect () {
		return Engine.Prefab(new GameObject("Effect"));
	}
}
