/*
 * Builds the who-am-I scene: Build makes the camera, globals, UI sound players and the play
 * button, and hands the button six silhouette sets and six animal sets, each turned into a prefab
 * that does not run until instantiated. Each set's silhouettes sit on a six-by-three grid, shifted
 * by the set number, and each animal gets its numbered position component by reflection. The
 * camera's transform serves every sound script as audioTF.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The who-am-I scene: a round spawns one of six silhouette sets with its animals, which come out
/// one at a time to be dragged onto their silhouettes.
/// </summary>
public static class Whoami {

	/// <summary>In the order of CS_dragAnimal's flags and of CS_SetAnimal1Position..18.</summary>
	public static readonly string[] Animals = { "Cat", "Chicken", "Cow", "Dog", "Donkey", "Duck", "Emu", "Goat", "Goose", "GPig", "HoneyBee", "Horse", "Mouse", "Pig", "Rabbit", "Rooster", "Sheep", "Turkey" };

	public static void Build () {
		Transform audioTF = Scene.Camera();
		GameObject globals = Scene.Make("WAIglobals");
		globals.AddComponent<CS_WAI_globals>();
		globals.AddComponent<CS_globalwai>();
		GameObject controls = Scene.Make("Controls");
		var ui = controls.AddComponent<CS_uiManager>();
		ui.uiSounds = Scene.Clips("button hover", "back");
		ui.audioTF = audioTF;
		var playSound = controls.AddComponent<CS_playBtnSound>();
		playSound.uiSounds = Scene.Clips("play hover");
		playSound.audioTF = audioTF;
		GameObject effect = Scene.Effect();
		GameObject play = Scene.Sounds(Scene.Make("PlayButton"), "whiz up", "whiz down");
		play.AddComponent<Animator>();
		var button = play.AddComponent<CS_playButton_WAI>();
		button.sp = Scene.Make("SpawnPoint").transform;
		// Sets are numbered 1 to 6, but the arrays hold them at 0 to 5.
		button.darkset = Enumerable.Range(1, 6).Select(set => DarkSet(set, audioTF)).ToArray();
		button.waiset = Enumerable.Range(1, 6).Select(set => AnimalSet(set, audioTF, effect)).ToArray();
		Scene.Make("Spawner").AddComponent<CS_Spawner>();
		Scene.Make("Help").AddComponent<CS_wai_help>().Instruction = Scene.Make("Instructions").transform;
		GameObject wellDone = Scene.Sounds(Scene.Make("WellDone"), "well done");
		wellDone.AddComponent<Animator>();
		wellDone.AddComponent<CS_wellDone>();
		GameObject side = Scene.Sounds(Scene.Make("SideAnimal", -7f, -3f), "side animal");
		side.AddComponent<Collider2D>();
		side.AddComponent<CS_addSideAnimalSnd>();
	}

	/// <summary>The silhouettes on a grid of six by three; each set stands them in other places.</summary>
	static GameObject DarkSet (int set, Transform audioTF) {
		GameObject root = Scene.Make("DarkSet" + set, tag: "Rubbish");
		for (int i = 0; i < Animals.Length; i++) {
			// Each set moves every animal five grid places on; for example set 1, Cat (i 0) gets
			// place 5, so x = -6 + 2.4 * 5 = 6 and y = 3.
			int place = (i + 5 * set) % Animals.Length;
			GameObject dark = Scene.Make("d" + Animals[i], -6f + 2.4f * (place % 6), 3f - 2.5f * (place / 6), root.transform, "Target");
			dark.AddComponent<Collider2D>();
			var click = dark.AddComponent<CS_clickDark>();
			click.AnimalSound = Scene.Clips(Animals[i].ToLower() + " call");
			click.audioTF = audioTF;
		}
		// Prefab marks only the children already attached, so it comes after the loop.
		return Engine.Prefab(root);
	}

	/// <summary>The animals wait off screen until their turn brings them to returnPos.</summary>
	static GameObject AnimalSet (int set, Transform audioTF, GameObject effect) {
		GameObject root = Scene.Make("AnimalSet" + set, tag: "Rubbish2");
		// ReturnPos is a child of the set, so an instantiated set's animals point at the copy's
		// ReturnPos; effect and audioTF lie outside the tree and stay shared.
		Transform returnPos = Scene.Make("ReturnPos", 7f, -3f, root.transform).transform;
		for (int i = 0; i < Animals.Length; i++) {
			GameObject animal = Scene.Make("w" + Animals[i], 20f, 0f, root.transform);
			animal.AddComponent<Collider2D>();
			var drag = animal.AddComponent<CS_dragAnimal>();
			drag.Sound = Scene.Clips("pick up", "match", "effect", "return");
			drag.returnPos = returnPos;
			drag.effect = effect;
			drag.audioTF = audioTF;
			// The type is found by name, CS_SetAnimal1Position for Cat and so on, so Animals'
			// order must match those numbers; AddComponent runs through MakeGenericMethod because
			// the type is known only at run time.
			Type mover = typeof(CS_dragAnimal).Assembly.GetType("CS_SetAnimal" + (i + 1) + "Position");
			object moverComponent = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(mover).Invoke(animal, null);
			mover.GetField("returnPos").SetValue(moverComponent, returnPos);
		}
		return Engine.Prefab(root);
	}
}
