using UnityEngine;

/// <summary>The puzzle scene: four puzzles of twelve pieces, their slots, the hint and the play button.</summary>
static class PuzzleGame {

	public static void Build () {
		Scene.Camera();
		Scene.Make("PuzzleGlobal").AddComponent<CS_PuzzleGlobal>();
		GameObject effect = Scene.Effect();
		Scene.Make("Floor", 0f, -4.5f, tag: "floor").AddComponent<Collider2D>();
		// The pieces come before the play button, so they see status 2 and go back to their start
		// spots before the button moves the status on.
		for (int i = 1; i <= 12; i++) {
			Scene.Make("detect" + i, -3f + 2f * ((i - 1) % 4), 2f - 2f * ((i - 1) / 4), tag: "Target").AddComponent<Collider2D>();
			GameObject piece = Scene.Sounds(Scene.Make("piece" + i, 7f, 3.5f - 0.6f * i), "select", "match", "winner", "pop");
			piece.AddComponent<Rigidbody2D>();
			piece.AddComponent<SpriteRenderer>().sprite = new Sprite("piece " + i);
			piece.AddComponent<Collider2D>();
			var drag = piece.AddComponent<CS_DragPuzzle>();
			drag.ploc = Scene.Make("ploc" + i, 7f, 3.5f - 0.6f * i).transform;
			drag.effect = effect;
		}
		GameObject controls = Scene.Sounds(Scene.Make("Controls"), "click");
		var ui = controls.AddComponent<CS_PuzzleUIController>();
		ui.tick1 = Tick(1, true);
		ui.tick2 = Tick(2, false);
		ui.tick3 = Tick(3, false);
		ui.tick4 = Tick(4, true);
		controls.AddComponent<CS_puzzleTick4>().tick4 = ui.tick4;
		GameObject play = Scene.Sounds(Scene.Make("PlayButton"), "whiz up", "whiz down");
		play.AddComponent<Animator>();
		play.AddComponent<CS_playButton>();
		Scene.Make("Help").AddComponent<CS_PuzzleHelp>().Instruction = Scene.Make("Instructions").transform;
		GameObject hint = Scene.Make("Hint");
		hint.AddComponent<SpriteRenderer>();
		hint.AddComponent<CS_hintChanger>().spriteimage = Scene.Sprites("no hint", "hint 1", "hint 2", "hint 3", "hint 4");
		GameObject picture = Scene.Make("Picture");
		picture.AddComponent<SpriteRenderer>();
		picture.AddComponent<CS_pieceChanger>().spriteimage = Scene.Sprites("blank", "puzzle 1", "puzzle 2", "puzzle 3", "puzzle 4");
	}

	static Transform Tick (int number, bool shown) {
		GameObject tick = Scene.Make("tick" + number);
		tick.SetActive(shown);
		return tick.transform;
	}
}
