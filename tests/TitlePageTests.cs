/*
 * Drives the title page of each fresh launch: the welcome on first start, the stored settings, the
 * menu tiles that load the activities, the quit panel, the settings bar, the music switch and the
 * fade that brings each level in and out. Most checks read the log the engine writes, the shared
 * globalCS values or the PlayerPrefs file, which the base constructor deletes before the first
 * launch.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TitlePageTests : GameTest {

	[Fact]
	public void FirstLaunchPlaysWelcomeAndStoresDefaults () {
		Assert.True(Saw("play welcome"));
		// The first launch must have stored 1, 500 and 1 for these three keys; a second start then
		// readies the menu at 4 seconds, not at 3.9.
		Engine.Reset();
		Assert.Equal(new[] { 1, 500, 1 }, new[] { "EWA2_FirstTimePlay", "MemoryBestTimeEWA2", "MusicStateEWA2" }.Select(PlayerPrefs.GetInt));
		Host.Start();
		Do("wait 3.9");
		Assert.Equal(0, globalCS.gMenuReady);
		Do("wait 0.1");
		Assert.Equal(1, globalCS.gMenuReady);
	}

	[Fact]
	public void LaterLaunchReadsStoredMusicStateAndBestTime () {
		Do("press MusicButton");
		// Zeroing the best time in memory shows that the next launch reads 500 back from the file,
		// along with the music state 0 stored by the button press.
		globalCS.gMemoryBestTime = 0;
		Launch();
		Do("wait 0.1");
		Assert.False(Saw("play welcome"));
		Assert.Equal(0, globalCS.gMusicState);
		Assert.Equal(500, globalCS.gMemoryBestTime);
		Assert.False(Find("BGM").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void TileHoverPlaysOnlyWhenMenuReadyAndQuitPanelClosed () {
		// Before the 4-second menu delay, and again while the quit panel is open, hovering a tile
		// must not trigger it.
		Do("hover Menu2");
		Assert.False(Saw("Menu2 trigger_enter"));
		Do("wait 4", "press ActivateQuitPanel", "hover Menu2");
		Assert.False(Saw("Menu2 trigger_enter"));
		Do("press NoQuitApp", "hover Menu2");
		Assert.True(Saw("play tile hover (Menu2)") && Saw("play puzzle tune (Menu2)") && Saw("Menu2 trigger_enter"));
		Do("leave Menu2");
		Assert.True(Saw("stop puzzle tune (Menu2)") && Saw("Menu2 trigger_exit"));
	}

	/// <summary>
	/// Each tile must load its level and leave that level's scene object findable after 1.5
	/// seconds.
	/// </summary>
	[Theory]
	[InlineData("Menu1", "Learning", "LCglobals")]
	[InlineData("Menu2", "PuzzleGame", "PuzzleGlobal")]
	[InlineData("Menu4", "Whoami", "WAIglobals")]
	public void TileClickLoadsItsActivity (string tile, string level, string sceneObject) {
		Do("click " + tile, "wait 1.5");
		Assert.True(Saw("load " + level));
		Assert.NotNull(Find(sceneObject));
	}

	[Fact]
	public void MemoryTileLoadsAnEmptyScene () {
		Do("click Menu3", "wait 1.5");
		Assert.True(Saw("load MemoryGame"));
		// Only the music object and the fader remain, so the memory scene adds no objects of its
		// own.
		Assert.Equal(new[] { "BGM", "Fader" }, Engine.Scene.Select(go => go.name).OrderBy(name => name));
	}

	[Fact]
	public void ClickIsBlockedWhileQuitPanelIsOpen () {
		Do("press ActivateQuitPanel", "wait 0.1", "click Menu1", "wait 1.5");
		Assert.True(Saw("QuitPanel trigger_show"));
		Assert.False(Saw("load Learning"));
		Do("press NoQuitApp", "wait 0.1");
		Assert.True(Saw("QuitPanel trigger_hide"));
	}

	[Fact]
	public void YesQuitAppQuits () {
		Do("press ActivateQuitPanel", "press YesQuitApp");
		Assert.True(Engine.quit && Saw("quit"));
	}

	[Fact]
	public void SettingsBarShowsAndHidesOncePerChange () {
		// Two presses half a second apart must show and hide the bar exactly once each and leave
		// gShowBar at 0.
		Do("press ClogButton", "wait 0.5", "press ClogButton", "wait 0.5");
		Assert.Equal(1, Count("SettingBar trigger_show"));
		Assert.Equal(1, Count("SettingBar trigger_hide"));
		Assert.Equal(0, globalCS.gShowBar);
	}

	[Fact]
	public void MusicButtonSilencesMusicAndPlaysItAgain () {
		Do("wait 0.1", "press MusicButton", "wait 1");
		Assert.True(Saw("stop background music (BGM)") && Saw("MusicIcon sprite music off"));
		// Turning the music off plays nothing new; turning it on again gives the second play line.
		Assert.Equal(1, Count("play background music (BGM)"));
		Assert.Equal(0, PlayerPrefs.GetInt("MusicStateEWA2"));
		Do("press MusicButton", "wait 1");
		Assert.Equal(2, Count("play background music (BGM)"));
		Assert.True(Saw("MusicIcon sprite music on"));
		Assert.True(Find("BGM").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void OneMusicObjectStaysAcrossLevelLoads () {
		GameObject music = Find("BGM");
		// The same music object must survive two level loads, and its music must start only once.
		Do("wait 4", "click Menu1", "wait 1.5", "press BacktoMenu", "wait 1.5");
		Assert.Same(music, Engine.Scene.Single(go => go.name == "BGM"));
		Assert.Equal(1, Count("play background music (BGM)"));
	}

	[Fact]
	public void MoreAppsOpensItsAddress () {
		Do("press MoreApps");
		Assert.True(Saw("open http://www.kidsapps.example/"));
	}

	[Fact]
	public void MenuSoundPlaysWhenAMenuItemTouchesIt () {
		Do("wait 0.1", "touch Menu3 MenuSnd");
		Assert.True(Saw("play menu item (MenuSnd)"));
	}

	[Fact]
	public void LevelLoadsWhenTheScreenIsDarkThenItClears () {
		Do("click Menu1", "wait 0.5");
		// Half a second into the fade the alpha is between 0.4 and 0.6 and the title page's Global
		// object is still there, so the load waits for full dark.
		Assert.InRange(Fader.Instance.Alpha, 0.4f, 0.6f);
		Assert.NotNull(Find("Global"));
		Do("wait 1");
		// The filter keeps only fade and load lines, so only their order is compared: the level
		// loads between the two halves of the fade.
		string[] fade = { "screen dim", "screen dark", "load Learning", "screen dim", "screen clear" };
		Assert.Equal(fade, Engine.log.Where(fade.Contains));
	}

	[Theory]
	[InlineData("Menu1", "press BacktoMenu")]
	[InlineData("Menu2", "press returnToMenu")]
	[InlineData("Menu4", "press BacktoMenu")]
	public void BackToMenuFadesToTitlePage (string tile, string back) {
		Open(tile);
		Do(back, "wait 1.5");
		string[] fade = { "screen dim", "screen dark", "load TitlePage", "screen dim", "screen clear" };
		Assert.Equal(fade, Engine.log.Where(fade.Contains));
	}
}
