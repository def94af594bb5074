/*
 * Takes a level from the menu through loading, play, pause, completion and reload by calling
 * GUIManager's button methods inside Engine frames through Play, then checks panels, saved
 * PlayerPrefs keys and the car's enabled flag. Each test begins with Launch, which clears saved
 * values and rebuilds the scene, so it starts from only the keys it names. Waits are in game
 * seconds: Engine.Wait(5) runs 80 frames of a sixteenth of a second.
 */
using UnityEngine;
using Xunit;
using static Play;

public class LevelTests {

	private static RCC_CarControllerV3 Car {
		get {
			return GameObject.FindGameObjectWithTag("Player").GetComponent<RCC_CarControllerV3>();
		}
	}

	[Fact]
	public void ALevelStartsAfterFiveSecondsOfLoading () {
		Launch();
		Press(Gui.level3);
		Assert.True(Gui.isloading.activeSelf);
		// Right after the press the loading panel is up and the car is still off; play is expected
		// only once five seconds pass.
		Assert.False(Car.enabled);
		Engine.Wait(5);
		Assert.False(Gui.isloading.activeSelf);
		// levelsArrayo is zero-based, so level 3 is index 2.
		Assert.True(Gui.levelsArrayo[2].activeSelf);
		Assert.True(Car.enabled);
		Assert.False(Gui.mainmenuecam.activeSelf);
		Assert.Equal(GameManager.MainStates.GAME, State);
		Assert.True(Gui.gameHUDObj.activeSelf);
		Assert.InRange(Gui.time, 199f, 200f);
		Assert.Equal("3/10", Gui.levelnum.text);
	}

	[Fact]
	public void TheCountdownRunsInGameOnlyAndEndsInGameOver () {
		Launch();
		Press(Gui.level3);
		Engine.Wait(5);
		// GetTimeString(199) gives "03:19": 199 / 60 = 3 minutes, 199 % 60 = 19 seconds.
		Assert.Equal("03:19", Gui.timer.text);
		Press(Gui.OnPause);
		Assert.True(Gui.pauseObj.activeSelf);
		float paused = Gui.time;
		// Ten seconds of frames while paused must leave the time exactly as read, so the countdown
		// is expected to run only in play.
		Engine.Wait(10);
		Assert.Equal(paused, Gui.time);
		Press(Gui.OnResume);
		Assert.True(Gui.gameHUDObj.activeSelf);
		Engine.Wait(199);
		Assert.Equal(GameManager.MainStates.GAME, State);
		Engine.Wait(1);
		Assert.Equal("00:00", Gui.timer.text);
		Assert.True(Gui.gameOverObj.activeSelf);
	}

	[Fact]
	public void CompletingALevelScoresAndUnlocksTheNext () {
		// A saved total of 100 plus the 300 that level 3 is expected to give makes 400, both in
		// ScoreManager and in the saved key; "LevelLOcked" moves to 4, the level after.
		Launch(("totalscore", 100));
		Press(Gui.level3);
		Engine.Wait(5);
		Press(Gui.levelcomplwtwspeeb);
		Assert.True(Gui.levelCompleteObj.activeSelf);
		Assert.Equal("300", ScoreManager.Instance.Bestscore.text);
		Assert.Equal(400, ScoreManager.Instance.totalscore);
		Assert.Equal(400, PlayerPrefs.GetInt("totalscore"));
		Assert.Equal(4, PlayerPrefs.GetInt("LevelLOcked"));
	}

	[Fact]
	public void ReplayingAnEarlierLevelKeepsTheBestScoreAndTheUnlocks () {
		// With levels open up to 5 and a saved best of 500, finishing level 2 must lower neither;
		// the total, unsaved and so 0 at launch, ends at 300.
		Launch(("LevelLOcked", 5), ("scorepref", 500));
		Press(Gui.level2);
		Engine.Wait(5);
		Press(Gui.levelcomplwtwspeeb);
		Assert.Equal("500", ScoreManager.Instance.Bestscore.text);
		Assert.Equal(300, PlayerPrefs.GetInt("totalscore"));
		Assert.Equal(5, PlayerPrefs.GetInt("LevelLOcked"));
	}

	[Fact]
	public void NextLevelReloadsAndStartsTheNextLevelWithTheSameCar () {
		Launch();
		Press(Gui.Next);
		Press(Gui.level3);
		Engine.Wait(5);
		Press(Gui.levelcomplwtwspeeb);
		GUIManager played = Gui;
		Press(Gui.NextLevelplay);
		// Half a second is 8 frames; a new GUIManager instance shows the scene was rebuilt, since
		// Load clears Engine's objects and builds new ones.
		Engine.Wait(0.5f);
		Assert.NotSame(played, Gui);
		Assert.True(Gui.isloading.activeSelf);
		Engine.Wait(5);
		Assert.Equal(GameManager.MainStates.GAME, State);
		Assert.True(Gui.levelsArrayo[3].activeSelf);
		Assert.Equal("4/10", Gui.levelnum.text);
		Assert.Equal(2, Gui.JeepButtonCounter);
		Assert.False(Gui.mainMenuObj.activeSelf);
	}

	[Fact]
	public void RestartStartsTheSameLevelWithTheSavedCarShown () {
		Launch();
		Press(Gui.level5);
		Press(Gui.OnRestart);
		Engine.Wait(6);
		Assert.Equal(GameManager.MainStates.GAME, State);
		Assert.True(Gui.levelsArrayo[4].activeSelf);
		// Load with no frame after it shows what Start alone leaves: car 2 at index 1, and
		// "onrestart1" back at 0.
		Load(("onrestart1", 1), ("Selectedlevels", 5), ("SelectedPlayerCar", 2));
		Assert.True(Gui.grageCarsArray[1].activeSelf);
		Assert.False(Gui.grageCarsArray[2].activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("onrestart1"));
	}

	[Fact]
	public void NextLevelAtLevelTenStartsNothing () {
		Launch();
		Press(Gui.level10);
		Engine.Wait(5);
		GUIManager played = Gui;
		Press(Gui.NextLevelplay);
		Engine.Wait(6);
		Assert.Same(played, Gui);
		Assert.Equal(10, Gui.levels);
	}

	[Fact]
	public void EscapeMovesBetweenStatesAndGameOverAndLevelCompleteIgnoreIt () {
		Launch();
		// Escape goes from MENU to QUIT and back, from LEVELS and HOWTOPLAY to MENU, and toggles
		// pause in play; in LEVELCOMPLETE and GAMEOVER it changes nothing.
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.QUIT, State);
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Press(Gui.OnPlay);
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Press(Gui.OnHowToPlay);
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Press(Gui.level1);
		Engine.Wait(5);
		Engine.PressEscape();
		Assert.True(Gui.pauseObj.activeSelf);
		Engine.PressEscape();
		Assert.True(Gui.gameHUDObj.activeSelf);
		Press(Gui.levelcomplwtwspeeb);
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.LEVELCOMPLETE, State);
		Press(Gui.Gameover);
		Engine.PressEscape();
		Assert.Equal(GameManager.MainStates.GAMEOVER, State);
	}
}
