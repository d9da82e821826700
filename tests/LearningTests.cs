/*
 * Drives the learning scene opened from the Menu1 tile, pressing its buttons and hovering its
 * pictures through the host, then checks the shared animal index, the log lines the scene writes
 * and the panel texts. Each test starts at animal 1 with an empty log, because the base
 * constructor launches afresh and Open clears the log once the scene has loaded.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LearningTests : GameTest {

	public LearningTests () {
		Open("Menu1");
	}

	/// <summary>
	/// Presses the button the given number of times in a row and only then waits 0.1 seconds once,
	/// so every press lands before the single wait.
	/// </summary>
	static void Step (string button, int times) {
		for (int i = 0; i < times; i++)
			Do("press " + button);
		Do("wait 0.1");
	}

	static string TextOf (string name) {
		return Find(name).GetComponent<Text>().text;
	}

	[Fact]
	public void NextAndPreviousStepThroughTheAnimals () {
		// Four presses from animal 1 give index 5, and the strip sits at -(5-1)*15 = -60; one step
		// back gives -(4-1)*15 = -45.
		Step("next123button", 4);
		Assert.Equal(5, CS_LCglobals.gAnimalIndex);
		Assert.True(Saw("play step") && Saw("play cheetah") && Saw("show Effect(Clone)"));
		Assert.True(Saw("Animals moves to (-60, 0, 0)"));
		Step("previous123button", 1);
		Assert.True(Saw("play buffalo"));
		Assert.Equal(-45f, Find("Animals").transform.localPosition.x);
	}

	[Fact]
	public void IndexStopsAtOneAndEighteen () {
		Step("previous123button", 1);
		Assert.Equal(1, CS_LCglobals.gAnimalIndex);
		// Twenty presses overshoot the last animal, so the index holds at 18 and the strip at
		// -(18-1)*15 = -255.
		Step("next123button", 20);
		Assert.Equal(18, CS_LCglobals.gAnimalIndex);
		Assert.Equal(-255f, Find("Animals").transform.localPosition.x);
		// The step sound is left out of the search so that the last animal call is the one found.
		Assert.Equal("play zebra", Engine.log.Last(line => line.StartsWith("play ") && line != "play step"));
	}

	[Fact]
	public void SayAndSpellPlayTheCurrentAnimal () {
		Step("next123button", 2);
		Do("press ClickSound", "press SpellIt");
		Assert.True(Saw("play bear sound") && Saw("play spell bear"));
	}

	[Fact]
	public void FunFactPanelShowsTheCurrentAnimalsFact () {
		Do("press FunFact", "wait 0.1");
		Assert.True(Saw("FunFactPanel trigger_show"));
		Assert.StartsWith("Alligators", TextOf("FunFactText"));
		Step("next123button", 4);
		Assert.StartsWith("The cheetah", TextOf("FunFactText"));
		Do("press HideFunFact", "wait 0.1");
		Assert.True(Saw("FunFactPanel trigger_hide"));
	}

	[Fact]
	public void JokeIsPickedOncePerOpeningForTheCurrentAnimal () {
		// Seventeen presses reach animal 18, the zebra; after one step back to the vulture the
		// open panel keeps the zebra joke, and only closing and reopening the panel brings up the
		// vulture joke.
		Step("next123button", 17);
		Do("press Jokes", "wait 0.1");
		Assert.True(Saw("JokePanel trigger_show"));
		string joke = TextOf("JokeText");
		Assert.Contains("zebra", joke.ToLower());
		Assert.Equal(2, CS_LCglobals.gJokeStatus);
		Step("previous123button", 1);
		Do("wait 1");
		Assert.Equal(joke, TextOf("JokeText"));
		Do("press HideJokes", "wait 0.1", "press Jokes", "wait 0.1");
		Assert.Contains("vulture", TextOf("JokeText").ToLower());
		Assert.True(Saw("JokePanel trigger_hide"));
	}

	[Fact]
	public void HoverReactsOnlyWhileNoPanelIsOpen () {
		Do("hover AnimalImage", "wait 0.5", "leave AnimalImage", "hover AnimalWord", "leave AnimalWord");
		Assert.True(Saw("play picture hover (AnimalImage)") && Saw("AnimalImage trigger_enter") && Saw("play picture call (AnimalImage)"));
		Assert.True(Saw("play word (AnimalWord)") && Saw("AnimalWord trigger_enter") && Saw("stop word (AnimalWord)"));
		Engine.log.Clear();
		// Each hover here happens while the fun fact or joke panel is open, so none of them may
		// trigger a reaction or a sound.
		Do("press FunFact", "hover AnimalImage", "press HideFunFact", "press Jokes", "wait 0.1", "hover AnimalWord", "wait 0.5");
		Assert.DoesNotContain(Engine.log, line => line.Contains("trigger_enter") || line.StartsWith("play picture") || line.StartsWith("play word"));
	}
}
