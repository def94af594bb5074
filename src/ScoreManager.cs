/*
 * Keeps the player's point total, read from the saved "totalscore" key at Start (0 when unsaved),
 * and the labels that show scores, reached through the instance set last in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour {

	private static ScoreManager instance;

	public int totalscore;
	public int score;
	public Text totalslevel;
	public Text Bestscore;
	public Text Bestscore1;

	public static ScoreManager Instance {
		get {
			return instance;
		}
	}

	void Awake () {
		instance = this;
	}

	void Start () {
		totalscore = PlayerPrefs.GetInt("totalscore");
	}

	// Minutes and seconds, two digits each: 200 gives "03:20".
	public string GetTimeString (int seconds) {
		return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
	}
}
