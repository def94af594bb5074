/*
 * Checks the menu side of GUIManager: what Launch restores from saved keys, choosing a car with
 * Next and Previous, buying vehicles with the point total, the menu panels, the quit dialog, and
 * outgoing links and ads. Each button press is one Engine frame through Play.Press. Vehicle and
 * car numbers are 1-based, while grageCarsArray and selection are 0-based and playlock starts at
 * vehicle 2.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests {

	[Fact]
	public void LaunchShowsTheMenuWithCarOneAndLevelsLocked () {
		Launch();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Assert.True(Gui.mainMenuObj.activeSelf);
		Assert.True(Gui.grageCarsArray[0].activeSelf);
		Assert.True(Gui.level2lock.activeSelf);
		Assert.True(Gui.lock2.activeSelf);
	}

	[Fact]
	public void LaunchRestoresSavedCarLevelsVehiclesAndTotal () {
		// LevelLOcked 3 hides the padlocks of levels 2 and 3 only; LockLevel 2 hides lock2 and
		// shows playlock[0]; car 3 shows at index 2.
		Launch(("LevelLOcked", 3), ("LockLevel", 2), ("SelectedPlayerCar", 3), ("totalscore", 1234));
		Assert.True(Gui.grageCarsArray[2].activeSelf);
		Assert.False(Gui.grageCarsArray[0].activeSelf);
		Assert.True(Gui.selection[2].activeSelf);
		Assert.False(Gui.level2lock.activeSelf);
		Assert.False(Gui.level3lock.activeSelf);
		Assert.True(Gui.level4lock.activeSelf);
		Assert.False(Gui.lock2.activeSelf);
		Assert.True(Gui.playlock[0].activeSelf);
		Assert.True(Gui.lock3.activeSelf);
		// The total label is only expected filled after frames have run; Wait(1) is 16 of them.
		Engine.Wait(1);
		Assert.Equal("1234 $", ScoreManager.Instance.totalslevel.text);
	}

	[Fact]
	public void NextAndPreviousMoveBetweenCarsStopAtTheEndsAndSaveTheCar () {
		Launch();
		Press(Gui.Next);
		Assert.True(Gui.grageCarsArray[1].activeSelf);
		Assert.False(Gui.grageCarsArray[0].activeSelf);
		Assert.True(Gui.selection[1].activeSelf);
		Assert.False(Gui.selection[0].activeSelf);
		Assert.True(Gui.previousButton.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedPlayerCar"));
		// From car 2, four presses would reach 6 with no limit; the counter is expected to stop at
		// 5.
		for (int i = 0; i < 4; i++) {
			Press(Gui.Next);
		}
		Assert.Equal(5, Gui.JeepButtonCounter);
		Assert.False(Gui.nextButton.activeSelf);
		Press(Gui.Previous);
		Assert.True(Gui.grageCarsArray[3].activeSelf);
		Assert.False(Gui.grageCarsArray[4].activeSelf);
		Assert.True(Gui.selection[3].activeSelf);
		Assert.Equal(4, PlayerPrefs.GetInt("SelectedPlayerCar"));
		Press(Gui.OnMenu);
		Assert.True(Gui.grageCarsArray[3].activeSelf);
		// From car 4, four presses would reach 0; the counter is expected to stop at 1.
		for (int i = 0; i < 4; i++) {
			Press(Gui.Previous);
		}
		Assert.Equal(1, Gui.JeepButtonCounter);
		Assert.False(Gui.previousButton.activeSelf);
	}

	// An exact balance buys each vehicle.
	[Theory]
	[InlineData(2, 3000)]
	[InlineData(3, 4000)]
	[InlineData(4, 6000)]
	[InlineData(5, 7000)]
	public void BuyingAVehicleTakesItsPriceAndSavesIt (int vehicle, int price) {
		// Reflection builds the names, so vehicle 3 presses jeep3lock and checks lock3; an exact
		// balance ends at 0 in ScoreManager and in the saved key.
		Launch(("totalscore", price));
		Press(() => typeof(GUIManager).GetMethod("jeep" + vehicle + "lock").Invoke(Gui, null));
		Assert.False(((GameObject)typeof(GUIManager).GetField("lock" + vehicle).GetValue(Gui)).activeSelf);
		Assert.True(Gui.playlock[vehicle - 2].activeSelf);
		Assert.False(Gui.notenoughpoints.activeSelf);
		Assert.Equal(0, ScoreManager.Instance.totalscore);
		Assert.Equal(0, PlayerPrefs.GetInt("totalscore"));
		Assert.Equal(1, PlayerPrefs.GetInt("LockLevel" + vehicle));
	}

	[Fact]
	public void BuyingVehiclesOutOfOrderKeepsEachAsBought () {
		// 10000 pays 7000 for vehicle 5, then the remaining 3000 for vehicle 2; after OnMenu and a
		// frame only those two stay unlocked.
		Launch(("totalscore", 10000));
		Press(Gui.jeep5lock);
		Press(Gui.jeep2lock);
		Press(Gui.OnMenu);
		Engine.Frame();
		Assert.False(Gui.lock2.activeSelf);
		Assert.True(Gui.lock3.activeSelf);
		Assert.True(Gui.lock4.activeSelf);
		Assert.False(Gui.lock5.activeSelf);
		Assert.True(Gui.playlock[3].activeSelf);
	}

	[Fact]
	public void OnePointShortShowsThePopupAndTakesNothing () {
		// 2999 is one short of vehicle 2's 3000, so nothing is taken or saved.
		Launch(("totalscore", 2999));
		Press(Gui.jeep2lock);
		Assert.True(Gui.notenoughpoints.activeSelf);
		Assert.True(Gui.lock2.activeSelf);
		Assert.Equal(2999, ScoreManager.Instance.totalscore);
		Assert.False(PlayerPrefs.HasKey("LockLevel2"));
		Press(Gui.ok);
		Assert.False(Gui.notenoughpoints.activeSelf);
	}

	[Fact]
	public void MenuButtonsOpenAndCloseTheirPanels () {
		Launch();
		Press(Gui.OnPlay);
		Assert.Equal(GameManager.MainStates.LEVELS, State);
		Assert.True(Gui.levelsObj.activeSelf);
		Assert.True(Gui.jeepmenu.activeSelf);
		Press(Gui.levelpannels);
		Assert.True(Gui.levelpannel.activeSelf);
		Assert.False(Gui.jeepmenu.activeSelf);
		Press(Gui.levebackToselection);
		Assert.False(Gui.levelpannel.activeSelf);
		Assert.True(Gui.jeepmenu.activeSelf);
		Press(Gui.selectionbacktomenue);
		Assert.True(Gui.mainMenuObj.activeSelf);
		Press(Gui.OnHowToPlay);
		Assert.True(Gui.howToPlayObj.activeSelf);
	}

	[Fact]
	public void QuitButtonOpensTheDialogWhereNoGoesBackAndYesEnds () {
		Launch();
		Press(Gui.OnQuit);
		Assert.True(Gui.quitObj.activeSelf);
		Press(Gui.No);
		Assert.True(Gui.mainMenuObj.activeSelf);
		// HasQuit is static and Load never clears it, so it is reset here to make the last assert
		// depend on Yes alone.
		Engine.HasQuit = false;
		Press(Gui.Yes);
		Assert.True(Engine.HasQuit);
	}

	[Fact]
	public void StoreLinksShareAndAdsHandOnTheirAddresses () {
		Launch();
		// Printed captures Console output, which the stubs' Debug.Log writes to. The six presses
		// are expected to give a share line, four different opened links and the rewarded-ad line,
		// in that order.
		string[] printed = Printed(() => {
			Press(Gui.OnShare);
			Press(Gui.OnMoreApps);
			Press(Gui.OnLikeApps);
			Press(Gui.ad1);
			Press(Gui.ad2);
			Press(Gui.rewardeddd);
		}).Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
		Assert.Matches(@"^share: .+ https://\S+$", printed[0]);
		Assert.All(printed.Skip(1).Take(4), line => Assert.Matches(@"^open https://\S+$", line));
		Assert.Equal(4, printed.Skip(1).Take(4).Distinct().Count());
		Assert.Equal("ad: ShowRewardedUnityAppLovin", printed[5]);
	}

	[Fact]
	public void RemoveAdsButtonShowsUntilRemoveadsIsStored () {
		// The key is stored after launch; the next frame's Update is expected to hide the button.
		Launch();
		Assert.True(Gui.Removeads.activeSelf);
		PlayerPrefs.SetInt("Removeads", 1);
		Engine.Frame();
		Assert.False(Gui.Removeads.activeSelf);
	}
}
