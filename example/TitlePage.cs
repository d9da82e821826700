/*
 * Builds the title page: a camera, a Global object holding the welcome clip and the camera
 * transform, the background music, four menu tiles with their selection scripts, the menu sound,
 * the UI controller, the settings bar, the music icon and the quit panel. Sounds adds one
 * AudioSource per clip in the order given, so each object's sources sit at fixed positions.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>The title page: four menu tiles, the settings bar, the music switch and the quit panel.</summary>
static class TitlePage {

	public static void Build () {
		Transform audioTF = Scene.Camera();
		var global = Scene.Make("Global").AddComponent<globalCS>();
		global.uiSounds = Scene.Clips("welcome");
		global.audioTF = audioTF;
		GameObject music = Scene.Sounds(Scene.Make("BGM"), "background music");
		music.AddComponent<BGMScript>();
		music.AddComponent<MusicController>();
		Tile(1, "learning").AddComponent<CS_Select_Menu1>();
		Tile(2, "puzzle").AddComponent<CS_Select_Menu2>();
		Tile(3, "memory").AddComponent<CS_Select_Menu3>();
		Tile(4, "who am I").AddComponent<CS_Select_Menu4>();
		GameObject menuSnd = Scene.Sounds(Scene.Make("MenuSnd"), "menu item");
		menuSnd.AddComponent<Collider2D>();
		menuSnd.AddComponent<CS_MenuSnd>();
		Scene.Sounds(Scene.Make("UiController"), "click", "button").AddComponent<UiControllerCS>();
		GameObject bar = Scene.Make("SettingBar");
		bar.AddComponent<Animator>();
		bar.AddComponent<CS_settingBarController>();
		GameObject icon = Scene.Make("MusicIcon");
		Sprite[] icons = Scene.Sprites("music on", "music off");
		// The icon starts on the same "music on" sprite that musicState holds as musicOn.
		icon.AddComponent<Image>().sprite = icons[0];
		var musicState = icon.AddComponent<CS_settingMusicState>();
		musicState.musicOn = icons[0];
		musicState.musicOff = icons[1];
		GameObject quitPanel = Scene.Make("QuitPanel");
		quitPanel.AddComponent<Animator>();
		quitPanel.AddComponent<CS_showHideQuitPanel>();
	}

	/// <summary>A menu tile: its own tune, a click and the hover sound, in that order.</summary>
	static GameObject Tile (int number, string activity) {
		// Tiles are spaced 3 units apart along x, starting at -4.5: Menu1 at -4.5, Menu2 at -1.5,
		// Menu3 at 1.5 and Menu4 at 4.5, all tagged MenuItem.
		GameObject tile = Scene.Sounds(Scene.Make("Menu" + number, -4.5f + 3f * (number - 1), 0f, tag: "MenuItem"), activity + " tune", activity + " click", "tile hover");
		tile.AddComponent<Animator>();
		tile.AddComponent<Collider2D>();
		return tile;
	}
}
