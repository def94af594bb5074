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
		Engine.Wait(1);
		Assert.Equal("1234 $", ScoreManager.Instance.totalslevel.text);
	}
}
