/*
 * Drives the who-am-I scene opened from the Menu4 tile and already started with its play button,
 * dragging each animal onto its silhouette in the order of Whoami.Animals and checking positions,
 * the shared counter and the log. An animal waiting at ReturnPos is the one in play; the others
 * stay elsewhere until it is matched.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WhoamiTests : GameTest {

	public WhoamiTests () {
		Open("Menu4");
		Do("press ClickPlayButton_wai", "wait 0.2");
	}

	static string At (string name) {
		return Find(name).transform.position.ToString();
	}

	/// <summary>
	/// Matches animals from index from up to, but not including, to, waiting 0.1 seconds after
	/// each.
	/// </summary>
	static void Match (int from, int to) {
		for (int i = from; i < to; i++)
			Do("drag w" + Whoami.Animals[i] + " d" + Whoami.Animals[i], "wait 0.1");
	}

	[Fact]
	public void PlaySpawnsOneSilhouetteSetAndItsAnimals () {
		Assert.True(Saw("PlayButton trigger_hide") && Saw("play whiz down (PlayButton)"));
		string dark = Engine.log.Single(line => line.StartsWith("show DarkSet"));
		Assert.Contains("show AnimalSet" + dark.Substring("show DarkSet".Length), Engine.log);
		Assert.Equal(4, CS_WAI_globals.gWaiStatus);
		Assert.False(Find("Instructions").activeSelf);
	}

	[Fact]
	public void AnimalsComeOutOneAtATime () {
		Assert.Equal(At("ReturnPos"), At("wCat"));
		Assert.NotEqual(At("ReturnPos"), At("wChicken"));
		Match(0, 1);
		Assert.Equal(At("dCat"), At("wCat"));
		Assert.Equal(At("ReturnPos"), At("wChicken"));
		Assert.NotEqual(At("ReturnPos"), At("wCow"));
	}

	[Fact]
	public void AWrongDropSendsTheAnimalBack () {
		Do("drag wCat dDog");
		Assert.True(Saw("play pick up") && Saw("play return"));
		Assert.False(Saw("play match"));
		Assert.Equal(At("ReturnPos"), At("wCat"));
		// The counter starts at 1, and a wrong drop leaves it there.
		Assert.Equal(1, CS_WAI_globals.gWaiCount);
	}

	[Fact]
	public void TheEighteenthMatchWinsAndANewRoundStartsAgain () {
		// Seventeen matches take the counter from 1 to 18; the eighteenth, Match(17, 18), wins and
		// clears the set.
		Match(0, 17);
		Do("wait 1.5");
		Assert.Equal(18, CS_WAI_globals.gWaiCount);
		Assert.NotNull(Find("dTurkey"));
		Match(17, 18);
		Do("wait 1");
		Assert.Null(Find("dCat"));
		Assert.Null(Find("wCat"));
		Assert.True(Saw("play well done (WellDone)") && Saw("WellDone trigger_show") && Saw("PlayButton trigger_show"));
		Do("press ClickPlayButton_wai", "wait 0.2");
		Assert.True(Saw("WellDone trigger_hide"));
		Assert.Equal(At("ReturnPos"), At("wCat"));
		Assert.NotEqual(At("ReturnPos"), At("wChicken"));
	}

	[Fact]
	public void SilhouettesSideAnimalAndButtonsPlayTheirSounds () {
		Do("click dCat", "click SideAnimal", "press CS_uiManager MouseEnter", "press CS_playBtnSound MouseEnter");
		Assert.True(Saw("play cat call") && Saw("play side animal (SideAnimal)"));
		Assert.True(Saw("play button hover") && Saw("play play hover"));
	}
}
