/*
 * Drives the puzzle scene opened from the Menu2 tile: choosing one of four puzzles, starting play,
 * dragging the twelve pieces onto their slots and toggling the hint, all checked through the
 * shared puzzle globals, object states and log lines. Play waits two seconds after the press and
 * then clears the log, so later assertions see only what followed the drop of the pieces.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PuzzleTests : GameTest {

	public PuzzleTests () {
		Open("Menu2");
	}

	static void Play () {
		Do("press ClickPlayButton", "wait 2");
		Engine.log.Clear();
	}

	/// <summary>
	/// Drags piece i onto slot i for every i from from to to, both ends included.
	/// </summary>
	static void Place (int from, int to) {
		for (int i = from; i <= to; i++)
			Do("drag piece" + i + " detect" + i);
	}

	[Fact]
	public void SelectingAPuzzleShowsItsTickAndSprites () {
		Assert.False(Find("tick4").activeSelf);
		Assert.True(Find("Instructions").activeSelf);
		Do("press SelectPuzzle3", "wait 0.1");
		Assert.Equal(new[] { false, false, true, false }, new[] { "tick1", "tick2", "tick3", "tick4" }.Select(tick => Find(tick).activeSelf));
		Assert.True(Saw("Picture sprite puzzle 3"));
		Play();
		Do("press HintCheck", "wait 0.1");
		Assert.True(Saw("Hint sprite hint 3"));
	}

	[Fact]
	public void SelectionWorksOnlyBeforePlay () {
		Play();
		Do("press SelectPuzzle2", "wait 0.1");
		Assert.Equal(1, CS_PuzzleGlobal.gPuzzleID);
		Assert.False(Find("tick2").activeSelf);
		Assert.False(Find("Instructions").activeSelf);
	}

	[Fact]
	public void PlayHidesTheButtonDropsThePiecesAndThenAllowsMatching () {
		// For the first 1.4 seconds after the press the status stays 3; at the later check, 1.6
		// seconds in, it reads 4, and the second press has not hidden the button again.
		Do("press ClickPlayButton", "wait 0.1");
		Assert.True(Saw("PlayButton trigger_hide") && Saw("play whiz down (PlayButton)"));
		Assert.Equal(3, CS_PuzzleGlobal.gPuzzleStatus);
		for (int i = 1; i <= 12; i++)
			Assert.True(Saw("play pop (piece" + i + ")"));
		Do("wait 1.3");
		Assert.Equal(3, CS_PuzzleGlobal.gPuzzleStatus);
		Do("wait 0.1", "press ClickPlayButton", "wait 0.1");
		Assert.Equal(4, CS_PuzzleGlobal.gPuzzleStatus);
		Assert.Equal(1, Count("PlayButton trigger_hide"));
	}

	[Fact]
	public void NoMatchBeforePlayOrOnAnotherSlot () {
		Do("drag piece1 detect1");
		Assert.False(Saw("play match (piece1)"));
		Play();
		Do("drag piece1 detect2");
		Assert.False(Saw("play match (piece1)"));
		// A piece dropped on the wrong slot keeps its 0.7 scale and adds nothing to the match
		// count.
		Assert.Equal(0.7f, Find("piece1").transform.localScale.x);
		Assert.Equal(0, CS_PuzzleGlobal.gPuzzleCount);
	}

	[Fact]
	public void APieceOnItsSlotLocksIn () {
		Play();
		Do("drag piece5 detect5");
		Assert.True(Saw("play match (piece5)") && Saw("show Effect(Clone)"));
		Vector3 slot = Find("detect5").transform.position;
		// Dragging a locked piece elsewhere must leave it on its first slot; positions are
		// compared as their two-decimal strings.
		Do("drag piece5 detect9");
		Assert.Equal(slot.ToString(), Find("piece5").transform.position.ToString());
		Assert.Equal(1f, Find("piece5").transform.localScale.x);
		Assert.Equal(1, CS_PuzzleGlobal.gPuzzleCount);
	}

	[Fact]
	public void TheTwelfthMatchWins () {
		Play();
		// Eleven matches and a wait give no win; the twelfth brings the win sound, shows the play
		// button and sets the status back to 1.
		Place(1, 11);
		Do("wait 1.5");
		Assert.False(Saw("play winner (piece11)"));
		Place(12, 12);
		Do("wait 1.1");
		Assert.True(Saw("play winner (piece12)") && Saw("PlayButton trigger_show"));
		Assert.Equal(1, CS_PuzzleGlobal.gPuzzleStatus);
	}

	[Fact]
	public void HintTogglesOnlyDuringPlay () {
		// Before play, pressing the hint changes nothing and plays no click.
		Do("press HintCheck", "wait 0.1");
		Assert.Equal(0, CS_PuzzleGlobal.gHint);
		Assert.False(Saw("play click (Controls)"));
		Play();
		Do("press HintCheck", "wait 0.1", "press HintCheck", "wait 0.1");
		Assert.True(Saw("Hint sprite hint 1") && Saw("Hint sprite no hint"));
		Assert.Equal(2, Count("play click (Controls)"));
	}
}
