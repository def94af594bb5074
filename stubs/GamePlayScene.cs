// Stand-in for the GamePlay scene, which Application.LoadLevel("GamePlay") loads. Scenes are not
// written here, so this builds it in code, blank and named, with each GUIManager field that its
// code uses wired; the fields it never reads stay unset.
using UnityEngine;
using UnityEngine.UI;

public static class GamePlayScene {

	public static void Build () {
		new GameObject("GameManager").AddComponent<GameManager>();
		ScoreManager scoreManager = new GameObject("ScoreManager").AddComponent<ScoreManager>();
		scoreManager.totalslevel = Label("totalslevel");
		scoreManager.Bestscore = Label("Bestscore");
		scoreManager.Bestscore1 = Label("Bestscore1");
		new GameObject("AdsManager").AddComponent<AdsManager>();
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<RCC_CarControllerV3>().enabled = false;

		GUIManager gui = new GameObject("GUIManager").AddComponent<GUIManager>();
		// The panels start inactive, so the first Update shows the menu.
		gui.mainMenuObj = Object("mainMenuObj", false);
		gui.gameHUDObj = Object("gameHUDObj", false);
		gui.levelsObj = Object("levelsObj", false);
		gui.pauseObj = Object("pauseObj", false);
		gui.gameOverObj = Object("gameOverObj", false);
		gui.levelCompleteObj = Object("levelCompleteObj", false);
		gui.howToPlayObj = Object("howToPlayObj", false);
		gui.quitObj = Object("quitObj", false);
		gui.grageCarsArray = Objects("grageCarsArray", 6);
		gui.levelsArrayo = Objects("levelsArrayo", 10);
		gui.selection = Objects("selection", 5);
		gui.playselection = Objects("playselection", 6);
		gui.playlock = Objects("playlock", 4);
		// The padlocks show until saved progress hides them.
		gui.level2lock = Object("level2lock", true);
		gui.level3lock = Object("level3lock", true);
		gui.level4lock = Object("level4lock", true);
		gui.level5lock = Object("level5lock", true);
		gui.level6lock = Object("level6lock", true);
		gui.level7lock = Object("level7lock", true);
		gui.level8lock = Object("level8lock", true);
		gui.level9lock = Object("level9lock", true);
		gui.level10lock = Object("level10lock", true);
		gui.lock2 = Object("lock2", true);
		gui.lock3 = Object("lock3", true);
		gui.lock4 = Object("lock4", true);
		gui.lock5 = Object("lock5", true);
		gui.nextButton = Object("nextButton", true);
		gui.previousButton = Object("previousButton", true);
		gui.levelpannel = Object("levelpannel", false);
		gui.jeepmenu = Object("jeepmenu", true);
		gui.mainmenuecam = Object("mainmenuecam", true);
		gui.notenoughpoints = Object("notenoughpoints", false);
		gui.isloading = Object("isloading", false);
		gui.Removeads = Object("Removeads", true);
		gui.timer = Label("timer");
		gui.levelnum = Label("levelnum");
	}

	private static GameObject Object (string name, bool active) {
		GameObject created = new GameObject(name);
		created.SetActive(active);
		return created;
	}

	private static GameObject[] Objects (string name, int count) {
		GameObject[] created = new GameObject[count];
		for (int i = 0; i < count; i++) {
			created[i] = Object(name + "[" + i + "]", false);
		}
		return created;
	}

	private static Text Label (string name) {
		return new GameObject(name).AddComponent<Text>();
	}
}
