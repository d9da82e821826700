using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part, which Unity plays in the real game: it registers the scenes, starts at the
/// title page and turns typed commands into mouse, button and contact messages.
/// </summary>
public static class Host {

	public static void Start () {
		Engine.Register("TitlePage", TitlePage.Build);
		Engine.Register("Learning", Learning.Build);
		Engine.Register("PuzzleGame", PuzzleGame.Build);
		Engine.Register("Whoami", Whoami.Build);
		Engine.Load("TitlePage");
		Engine.Frame();
	}

	public static void Do (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.FirstOrDefault();
		if (command == "wait")
			Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
		else if (command == "press")
			Press(words.Length > 2 ? words[1] : null, words.Last());
		else if (command == "quit")
			Engine.quit = true;
		else if (new[] { "hover", "leave", "click", "drag", "touch", "show" }.Contains(command))
			OnObjects(command, words);
		else if (command != null)
			Console.WriteLine("unknown command: " + line);
	}

	/// <summary>What the mouse, the physics or a look does to the named objects.</summary>
	static void OnObjects (string command, string[] words) {
		GameObject target = Find(words.ElementAtOrDefault(1));
		GameObject other = command == "drag" || command == "touch" ? Find(words.ElementAtOrDefault(2)) : target;
		if (target == null || other == null)
			return;
		switch (command) {
		case "hover":
			target.SendMessage("OnMouseEnter");
			break;
		case "leave":
			target.SendMessage("OnMouseExit");
			break;
		case "click":
			target.SendMessage("OnMouseDown");
			target.SendMessage("OnMouseUp");
			break;
		case "drag":
			target.SendMessage("OnMouseDown");
			Input.mousePosition = Camera.main.WorldToScreenPoint(other.transform.position);
			Engine.Frame();
			target.SendMessage("OnMouseDrag");
			Touch(target, other);
			target.SendMessage("OnMouseUp");
			Engine.Frame();
			break;
		case "touch":
			Touch(target, other);
			break;
		case "show":
			Show(target);
			break;
		}
	}

	static GameObject Find (string name) {
		GameObject found = name == null ? null : Engine.Find(name);
		if (found == null)
			Console.WriteLine("no object " + name);
		return found;
	}

	/// <summary>A UI button: calls the public method of that name on the one scene component that has it.</summary>
	static void Press (string name, string methodName) {
		var found = Engine.Scene.Where(go => go.activeSelf).SelectMany(go => go.GetComponents<MonoBehaviour>())
			.Where(b => b.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null)
			.Where(b => name == null || b.name == name || b.GetType().Name == name).ToList();
		if (found.Count == 1)
			found[0].GetType().GetMethod(methodName).Invoke(found[0], null);
		else
			Console.WriteLine((found.Count == 0 ? "nothing has " : "name one of " + string.Join(", ", found.Select(b => b.GetType().Name)) + " for ") + methodName);
	}

	/// <summary>The trigger contact between two objects with colliders: each is told of the other's.</summary>
	static void Touch (GameObject a, GameObject b) {
		if (a.GetComponent<Collider2D>() == null || b.GetComponent<Collider2D>() == null)
			return;
		a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
		b.SendMessage("OnTriggerEnter2D", a.GetComponent<Collider2D>());
	}

	static void Show (GameObject go) {
		Console.WriteLine(go.name + (go.activeSelf ? " shown" : " hidden") + " at " + go.transform.position + " scale " + go.transform.localScale
			+ (go.GetComponent<Text>() != null ? " text " + go.GetComponent<Text>().text : "")
			+ (go.GetComponent<SpriteRenderer>() != null ? " sprite " + go.GetComponent<SpriteRenderer>().sprite : "")
			+ (go.GetComponent<Image>() != null ? " sprite " + go.GetComponent<Image>().sprite : ""));
	}
}
