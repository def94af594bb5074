using UnityEngine;

public class GameManager : MonoBehaviour {

	private static GameManager instance;

	// MENU comes first, so a freshly loaded scene is at the menu.
	public enum MainStates { MENU, LEVELS, GAME, PAUSE, GAMEOVER, LEVELCOMPLETE, HOWTOPLAY, QUIT }

	public MainStates mainstate;

	public static GameManager Instance {
		get {
			return instance;
		}
	}

	void Awake () {
		instance = this;
	}
}
