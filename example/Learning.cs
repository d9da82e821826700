/*
 * Builds the learning scene: a camera whose transform is where clips play, a Controls object
 * carrying the UI controller, the animal sounds and the spelling manager, then the animal picture,
 * the word and two text panels. Each clip array puts one leading clip before the 18 animals, so an
 * animal's clip sits at its Animals index plus one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The learning scene: the strip of 18 animals, their names, sounds, spelling, facts and jokes.</summary>
static class Learning {

	public static readonly string[] Animals = { "alligator", "anteater", "bear", "buffalo", "cheetah", "elephant", "giraffe", "hippo", "lion", "monkey", "ostrich", "peacock", "rhino", "snake", "tiger", "toucan", "vulture", "zebra" };

	public static void Build () {
		Transform audioTF = Scene.Camera();
		Scene.Make("LCglobals").AddComponent<CS_LCglobals>();
		GameObject effect = Scene.Effect();
		Transform effectTP = Scene.Make("EffectPoint", 0f, 2f).transform;
		GameObject controls = Scene.Make("Controls");
		var ui = controls.AddComponent<CS_AnimalUIController>();
		// After the 18 animals come hover, back, open and close, so the array has 23 clips: step
		// at 0, alligator at 1, zebra at 18 and close at 22.
		ui.AnimalName = Scene.Clips(new[] { "step" }.Concat(Animals).Concat(new[] { "hover", "back", "open", "close" }).ToArray());
		ui.audioTF = audioTF;
		ui.effect = effect;
		ui.effectTP = effectTP;
		var sounds = controls.AddComponent<CS_AnimalSounds>();
		sounds.AnimalName = Scene.Clips(new[] { "none" }.Concat(Animals.Select(animal => animal + " sound")).ToArray());
		sounds.audioTF = audioTF;
		var spell = controls.AddComponent<CS_SpellManager>();
		spell.SpellName = Scene.Clips(new[] { "none" }.Concat(Animals.Select(animal => "spell " + animal)).ToArray());
		spell.audioTF = audioTF;
		spell.effect = effect;
		spell.effectTP = effectTP;
		Scene.Make("Animals").AddComponent<CS_AnimalPos>();
		GameObject picture = Scene.Sounds(Scene.Make("AnimalImage", 0f, 1f), "picture hover", "picture call");
		picture.AddComponent<Animator>();
		picture.AddComponent<Collider2D>();
		picture.AddComponent<CS_AnimalImage>();
		GameObject word = Scene.Sounds(Scene.Make("AnimalWord", 0f, -2f), "word");
		word.AddComponent<Animator>();
		word.AddComponent<Collider2D>();
		word.AddComponent<CS_wordImage>();
		Panel("FunFact").AddComponent<CS_FunFactPanel>();
		// Engine.Find returns the first live scene object with this name, which is the text child
		// that Panel has just made.
		Engine.Find("FunFactText").AddComponent<CS_BodyTextFunFacts>();
		Panel("Joke").AddComponent<CS_JokePanel>();
		Engine.Find("JokeText").AddComponent<CS_BodyTextJokes>();
	}

	/// <summary>A panel that an Animator shows and hides, with its text inside.</summary>
	static GameObject Panel (string name) {
		GameObject panel = Scene.Make(name + "Panel");
		panel.AddComponent<Animator>();
		// The text is a child of the panel, so removing the panel also removes the text.
		Scene.Make(name + "Text", parent: panel.transform).AddComponent<Text>();
		return panel;
	}
}
