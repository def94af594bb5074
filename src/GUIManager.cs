/*
 * Runs the menus, vehicle garage, level selection and in-game HUD of a driving game, and keeps
 * them in step with GameManager.Instance.mainstate. Start reads PlayerPrefs to restore unlocked
 * levels, bought vehicles and the chosen vehicle. When a restart flag was stored before the
 * GamePlay scene was reloaded, Start goes straight back into a level. Button handlers change
 * mainstate, levels and JeepButtonCounter, and Update reacts each frame: it counts down the level
 * timer, mirrors JeepButtonCounter in the garage and selection markers, and shows the panel that
 * matches mainstate. A level starts through a level method, then StartLevel, then StartLevel1 five
 * seconds later, and levelcomplwtwspeeb adds points and unlocks the next level.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using AssemblyCSharp;

/// <summary>
/// Awake stores the component in a static field, so other scripts reach it through Instance rather
/// than by searching the scene.
/// </summary>
public class GUIManager : MonoBehaviour {


    private static GUIManager instance;

    /// <summary>
    /// 1-based number of the vehicle shown in the garage, kept between 1 and 5 by Next and
    /// Previous. grageCarsArray, selection and playselection are indexed by this value minus one,
    /// and it is saved as "SelectedPlayerCar".
    /// </summary>
    public int JeepButtonCounter = 1;
    public int LevelButtonCounter = 1;
    
    public GameObject Removeads;
    public GameObject mainMenuObj;
    public GameObject gameHUDObj;
    public GameObject levelsObj;
    public GameObject pauseObj;
    public GameObject gameOverObj;
    public GameObject levelCompleteObj;
    public GameObject howToPlayObj;
    public GameObject quitObj;
    /// <summary>
    /// Garage models: element n-1 belongs to vehicle n. Next, Previous and Update switch them so
    /// only the current one stays visible.
    /// </summary>
    public GameObject[] grageCarsArray;
    public GameObject[] levelsArray;
    /// <summary>
    /// Level objects: element n-1 belongs to level n. Both the level methods and StartLevel1
    /// activate it.
    /// </summary>
    public GameObject[] levelsArrayo;
    public GameObject[] targetArray;
    /// <summary>
    /// Selection markers, one per vehicle. Update and OnRestarttime turn on the one at
    /// JeepButtonCounter-1 and turn off the rest.
    /// </summary>
    public GameObject[] selection;
    public GameObject[] camsel;
    /// <summary>
    /// Element n-2 is turned on once vehicle n (2 to 5) is bought, both at purchase time and when
    /// Start restores purchases.
    /// </summary>
    public GameObject[] playlock;
    public GameObject[] playselection;
    public GameObject[] playbuttontest;
    /// <summary>
    /// Next sets this to true and Previous sets it to false. Update uses it to know which
    /// neighbouring garage model to hide after a step.
    /// </summary>
    public bool isNext;
    public bool isNextlevel;
    public bool isNotDisableFunction;
    public GameObject nextButton;
    public GameObject previousButton;
    public GameObject levelpannel;
    public GameObject jeepmenu;
    public GameObject mainmenuecam;
    public GameObject RcciCanvas; 
    /// <summary>
    /// Overlays on level buttons 2 to 10. Start hides each one whose number is at or below the
    /// stored "LockLevel".
    /// </summary>
    public GameObject level2lock;
    public GameObject level3lock;
    public GameObject level4lock;
    public GameObject level5lock;
    public GameObject level6lock;
    public GameObject level7lock;
    public GameObject level8lock;
    public GameObject level9lock;
    public GameObject level10lock;
    /// <summary>
    /// Current level, 1 to 10. It picks the time limit and level object in StartLevel1 and the
    /// unlock written on completion, and is saved as "Selectedlevels" so a scene reload can resume
    /// it.
    /// </summary>
    public int levels=1;
    public Text levelnum;
    /// <summary>
    /// Price overlays for vehicles 2 to 5, hidden when the vehicle is bought or restored as bought.
    /// </summary>
    public GameObject lock2;
    public GameObject lock3;
    public GameObject lock4;
    public GameObject lock5;
    public GameObject lock6;

    public GameObject Player;
    public Transform playerCar;


    /// <summary>
    /// Popup shown when a purchase lacks points; ok hides it again.
    /// </summary>
    public GameObject notenoughpoints;


    //time 
    public Text timer;
    /// <summary>
    /// Seconds left in the current level. StartLevel1 sets it per level, and Update lowers it only
    /// while mainstate is GAME.
    /// </summary>
    public float time;

    /// <summary>
    /// Loading overlay, shown by StartLevel and hidden at the end of StartLevel1, covering the
    /// five-second wait.
    /// </summary>
    public GameObject isloading;


    /// <summary>
    /// Returns the GUIManager whose Awake ran most recently; it is null until one has run.
    /// </summary>
    public static GUIManager Instance {
		get {
			return instance;
		}
	}


	void Awake () {
		// Unity runs every Awake in a loaded scene before any Start, so other scripts can use
		// Instance from their own Start.
		instance = this;
	}

	// Use this for initialization
	void Start () {
        
		// Time.timeScale survives scene loads, so it is set back to 1 here so a reloaded scene
		// runs at normal speed.
		StaticClass.score = 0;
        Time.timeScale = 1;
		gameHUDObj.gameObject.SetActive (false);
        levelpannel.SetActive(false);
        jeepmenu.SetActive(true);
       
        // Turns on the marker for the stored vehicle; with no saved vehicle the default 1 picks
        // selection[0].
        selection[PlayerPrefs.GetInt("SelectedPlayerCar", 1) - 1].SetActive(true);
        
        
        // OnRestarttime stores 1 here just before reloading. This branch resumes that level with
        // that vehicle, then clears the flag so the next ordinary load opens the menu. For
        // example, Selectedlevels 4 and SelectedPlayerCar 2 give levels 4, show grageCarsArray[1]
        // and call StartLevel.
        if (PlayerPrefs.GetInt("onrestart1", 0) == 1)
        {

            Debug.Log("Levelselected" + PlayerPrefs.GetInt("Selectedlevels"));
            levels = PlayerPrefs.GetInt("Selectedlevels");
            JeepButtonCounter = PlayerPrefs.GetInt("SelectedPlayerCar");
            grageCarsArray[JeepButtonCounter - 1].SetActive(true);
            
            StartLevel();
            PlayerPrefs.SetInt("onrestart1", 0);
        }
        
        else  {
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		}
        // "LevelLOcked" holds the highest unlocked level and defaults to 1. A stored 4 passes the
        // first three checks, which hides the locks of levels 2, 3 and 4.
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 2)
        {
            level2lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 3)
        {
            level3lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 4)
        {
            level4lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 5)
        {
            level5lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 6)
        {
            level6lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 7)
        {
            level7lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 8)
        {
            level8lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 9)
        {
            level9lock.SetActive(false);
        }
        if (PlayerPrefs.GetInt("LevelLOcked", 1) >= 10) {
            level10lock.SetActive(false);
        }

        // Each bought vehicle n stores "LockLevel" + n as 1; older saves hold the highest bought
        // vehicle in "LockLevel", 1 by default. playlock[n] goes with vehicle n+2, so a stored
        // "LockLevel3" shows playlock[1] and hides lock3.
        if (PlayerPrefs.GetInt("LockLevel", 1)>= 2 || PlayerPrefs.GetInt("LockLevel2") == 1)
        {
            lock2.SetActive(false);
            playlock[0].SetActive(true);

        }

        if (PlayerPrefs.GetInt("LockLevel", 1) >= 3 || PlayerPrefs.GetInt("LockLevel3") == 1)
        {
            playlock[1].SetActive(true);
            lock3.SetActive(false);

        }
        if (PlayerPrefs.GetInt("LockLevel", 1) >=4 || PlayerPrefs.GetInt("LockLevel4") == 1)
        {
            playlock[2].SetActive(true);
            lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("LockLevel", 1) >= 5 || PlayerPrefs.GetInt("LockLevel5") == 1)
        {
            playlock[3].SetActive(true);
            lock5.SetActive(false);
        }

        // Restores the garage vehicle on every load, not only on restart. Without a saved key,
        // vehicle 1 and grageCarsArray[0] are used.
        if (PlayerPrefs.HasKey("SelectedPlayerCar"))
        {
            JeepButtonCounter = PlayerPrefs.GetInt("SelectedPlayerCar");
            grageCarsArray[JeepButtonCounter-1].SetActive(true);
        }
        else
        {
            JeepButtonCounter = 1;
            grageCarsArray[JeepButtonCounter-1].SetActive(true);
        }
        isNotDisableFunction = false;
        // delayfcu fills the total-score labels one second after Start. Update also rewrites them
        // every frame.
        Invoke("delayfcu", 1f);
        AdsManager.Instance.ShowSmartBannerAtBottom();
    }
    /// <summary>
    /// Goes back from the level panel to the vehicle menu without changing mainstate.
    /// </summary>
    public void levebackToselection() {
        levelpannel.SetActive(false);
        jeepmenu.SetActive(true);
    }
    /// <summary>
    /// Closes the vehicle menu; the MENU state makes Update show mainMenuObj on the next frame.
    /// </summary>
    public void selectionbacktomenue() {
        jeepmenu.SetActive(false);
        GameManager.Instance.mainstate = GameManager.MainStates.MENU;
    }
    /// <summary>
    /// Buys vehicle 2. Only when the total covers the price does it hide the price overlay, turn on
    /// playlock[0], subtract the price and save the new total. For example, 3500 points leave 500
    /// stored.
    /// </summary>
    public void jeep2lock()
    {
        
        // Vehicles 2 to 5 cost 3000, 4000, 6000 and 7000 points; an exact balance buys each.
        if(ScoreManager.Instance.totalscore>= 3000)
        {
            lock2.SetActive(false);
            playlock[0].SetActive(true);
            ScoreManager.Instance.totalscore -= 3000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            // Each vehicle keeps its own key, so buying them in any order keeps the others as
            // they were.
            PlayerPrefs.SetInt("LockLevel2", 1);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }
       
    }
    /// <summary>
    /// Buys vehicle 3 for 4000 points, following the same steps as jeep2lock, with playlock[1] and
    /// lock3 as Start maps them.
    /// </summary>
    public void jeep3lock() {
        
        if (ScoreManager.Instance.totalscore >= 4000)
        {
            playlock[1].SetActive(true);

            lock3.SetActive(false);
            ScoreManager.Instance.totalscore -= 4000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel3", 1);

        }
        else
        {
            notenoughpoints.SetActive(true);
        }
        
    }
    /// <summary>
    /// Buys vehicle 4 for 6000 points, using playlock[2] and lock4.
    /// </summary>
    public void jeep4lock() {
        
        if (ScoreManager.Instance.totalscore >= 6000)
        {
            playlock[2].SetActive(true);

            lock4.SetActive(false);
            ScoreManager.Instance.totalscore -= 6000;
            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel4", 1);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }
    }
    /// <summary>
    /// Buys vehicle 5 for 7000 points, using playlock[3] and lock5.
    /// </summary>
    public void jeep5lock() {
        
        if (ScoreManager.Instance.totalscore >= 7000)
        {
            playlock[3].SetActive(true);

            lock5.SetActive(false);
            ScoreManager.Instance.totalscore -= 7000;

            PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);
            PlayerPrefs.SetInt("LockLevel5", 1);
        }
        else
        {
            notenoughpoints.SetActive(true);
        }
    }
    /// <summary>
    /// Hides the not-enough-points popup opened by a failed purchase.
    /// </summary>
    public void ok() {
        notenoughpoints.SetActive(false);
    }
    /// <summary>
    /// Only sets the state; Update shows howToPlayObj on the next frame and hides the other panels.
    /// </summary>
    public void OnHowToPlay() {
		GameManager.Instance.mainstate = GameManager.MainStates.HOWTOPLAY;
	}
	/// <summary>
	/// Passes a title and a store link to SocialNetworks.ShareURL for the platform share sheet.
	/// </summary>
	public void OnShare() {
        SocialNetworks.ShareURL("Mountain Impossible Jeep Riders", "https://play.google.com/store/apps/details?id=com.dalvemex.mounutain.impossible.jeeprider");
    }
	/// <summary>
	/// Opens a store page through the system URL handler.
	/// </summary>
	public void OnMoreApps() {
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ZaltaLor&hl=en");
	}
	public void OnLikeApps() {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalvemex.mounutain.impossible.jeeprider");
	}
	/// <summary>
	/// Shows the quit confirmation through the QUIT state: Yes quits, and No or Escape returns to
	/// MENU.
	/// </summary>
	public void OnQuit() {
		GameManager.Instance.mainstate = GameManager.MainStates.QUIT;
	}
    /// <summary>
    /// Asks AdsManager for a rewarded ad. The shown code grants no reward here.
    /// </summary>
    public void rewardeddd() {
        AdsManager.Instance.ShowRewardedUnityAppLovin();
    }
    /// <summary>
    /// Application.Quit closes the built player and has no effect inside the editor.
    /// </summary>
    public void Yes ()
	{
		Application.Quit ();
	}

	public void No ()
	{
		GameManager.Instance.mainstate = GameManager.MainStates.MENU;
	}
	/// <summary>
	/// Returning to GAME lets Update resume the countdown, since time is only lowered in that
	/// state.
	/// </summary>
	public void OnResume () {
		GameManager.Instance.mainstate = GameManager.MainStates.GAME;
        AdsManager.Instance.HideBanner();
    }
	/// <summary>
	/// PAUSE freezes the level timer, because Update lowers time only in GAME. It also shows the
	/// pause ad and the bottom banner.
	/// </summary>
	public void OnPause () {
		GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;
        print("pausedddddddddddddddd");
        AdsManager.Instance.PauseAd_Unity_Heyzapp_admob_applovin_Startapp();
        AdsManager.Instance.ShowSmartBannerAtBottom();
    }
    /// <summary>
    /// Reloads the scene. With "onrestart1" at 0, the new Start sets MENU itself.
    /// </summary>
    public void OnMenu() {
        Application.LoadLevel("GamePlay");
        GameManager.Instance.mainstate = GameManager.MainStates.MENU;
    }
    /// <summary>
    /// Shows the total score in both labels, with a " $" suffix only on totalslevel.
    /// </summary>
    public void delayfcu() {

        ScoreManager.Instance.totalslevel.text = ScoreManager.Instance.totalscore.ToString() + " $";
        ScoreManager.Instance.Bestscore1.text = ScoreManager.Instance.totalscore.ToString();
    }
    /// <summary>
    /// Finishes a level: adds a 300-point bonus to the run score, then credits the run to the
    /// total. For example, a run of 450 becomes 750, and 750 is added to totalscore.
    /// </summary>
    public void levelcomplwtwspeeb() {

        StaticClass.score += 300;
        // Every completion adds the run's score to the total; scorepref keeps the best score.
        ScoreManager.Instance.totalscore += (int)StaticClass.score;
        // No saved best exists on the first completion, so the run score becomes the best.
        // Otherwise the larger of the run and the stored best is shown and kept.
        if (PlayerPrefs.HasKey("scorepref")) {

            ScoreManager.Instance.score = PlayerPrefs.GetInt("scorepref");
            if (StaticClass.score > ScoreManager.Instance.score)
            {
                ScoreManager.Instance.Bestscore.text = ((int)StaticClass.score).ToString();
                PlayerPrefs.SetInt("scorepref", (int)StaticClass.score);
            }
            else
            {
                ScoreManager.Instance.Bestscore.text = ScoreManager.Instance.score.ToString();
            }
        }
        else
        {
            PlayerPrefs.SetInt("scorepref", (int)StaticClass.score);
            ScoreManager.Instance.Bestscore.text = ((int)StaticClass.score).ToString();
        }
       
        PlayerPrefs.SetInt("totalscore", ScoreManager.Instance.totalscore);


        // Writes the best score and total to disk before the state change and unlock below.
        PlayerPrefs.Save();
        GameManager.Instance.mainstate = GameManager.MainStates.LEVELCOMPLETE;
        // Completing level n stores n+1 as the highest unlocked level. Replaying an earlier level
        // leaves the stored unlock as it is, and level 10 changes nothing.
        if (levels < PlayerPrefs.GetInt("LevelLOcked", 1)) {
            return;
        }
        // For example, with 5 stored and level 5 completed, the check 5 < 5 fails, this chain
        // writes 6, and the next Start hides level6lock.
        if (levels == 1) {
            PlayerPrefs.SetInt("LevelLOcked", 2);
           
        }
        else if (levels == 2) {
            PlayerPrefs.SetInt("LevelLOcked", 3);

        }
        else if (levels == 3) {
            PlayerPrefs.SetInt("LevelLOcked", 4);

        }
        else if (levels == 4) {
            PlayerPrefs.SetInt("LevelLOcked", 5);

        }
        else if (levels == 5) {
            PlayerPrefs.SetInt("LevelLOcked", 6);

        }
        else if (levels == 6) {
            PlayerPrefs.SetInt("LevelLOcked", 7);

        }
        else if (levels == 7) {
            PlayerPrefs.SetInt("LevelLOcked", 8);
        }
        else if (levels == 8) {
            PlayerPrefs.SetInt("LevelLOcked", 9);

        }
        else if (levels == 9) {
            PlayerPrefs.SetInt("LevelLOcked", 10);

        }

    }
    /// <summary>
    /// Moves to the level after levels. OnRestart schedules a save and scene reload 0.5 s later,
    /// and levelN() meanwhile sets levels to N+1. The reload therefore saves N+1, and Start resumes
    /// that level. The five-second StartLevel timer set here ends with the old scene. At level 10
    /// the method only logs.
    /// </summary>
    public void NextLevelplay() {
        if (levels == 1)
        {
            OnRestart();
            level2();
        }
        else if (levels == 2)
        {
            OnRestart();
            level3();
        }
        else if (levels == 3)
        {
            OnRestart();
            level4();
          
        
        }
        else if (levels == 4)
        {
            OnRestart();
            level5();
        }
        else if (levels == 5)
        {
            OnRestart();
            level6();
        }
        else if (levels == 6)
        {
            OnRestart();
            level7();
        }
        else if (levels == 7)
        {
            OnRestart();
            level8();
        }
        else if (levels == 8)
        {
            OnRestart();
            level9();
        }
        else if (levels == 9)
        {
            OnRestart();
            level10();
        }
        else if (levels == 10) {
            Debug.Log("Coming Soon");
        }
        AdsManager.Instance.HideBanner();
    }
    /// <summary>
    /// Saves the level, the vehicle and the restart flag that Start reads after the reload.
    /// LoadLevel returns, so the marker updates below still run in this call.
    /// </summary>
    public void OnRestarttime() {
        

            PlayerPrefs.SetInt("Selectedlevels", levels);
            PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);
            PlayerPrefs.SetInt("onrestart1", 1);
            Application.LoadLevel("GamePlay");
       
            // Shows the marker for JeepButtonCounter 1 to 5 and hides the other four.
            if (JeepButtonCounter == 1)
            {
                selection[0].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);


            }
            else if (JeepButtonCounter == 2)
            {
            selection[1].SetActive(true);
            selection[0].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);
        }
            else if (JeepButtonCounter == 3)
            {
            selection[2].SetActive(true);
            selection[1].SetActive(false);
            selection[0].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);
        }
            else if (JeepButtonCounter == 4)
            {
            selection[3].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[0].SetActive(false);
            selection[4].SetActive(false);
        }
            else if (JeepButtonCounter == 5)
            {
            selection[4].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[0].SetActive(false);
        }
        AdsManager.Instance.HideBanner();
    }
    /// <summary>
    /// Delays the save-and-reload by half a second. NextLevelplay relies on this so it can change
    /// levels before OnRestarttime saves it.
    /// </summary>
    public void OnRestart() {
        Invoke("OnRestarttime",0.5f);
        AdsManager.Instance.HideBanner();
    }
    /// <summary>
    /// Opens the vehicle menu inside the LEVELS state, so Update shows levelsObj and the level
    /// panel starts hidden.
    /// </summary>
    public void OnPlay() {
        levelpannel.SetActive(false);
        jeepmenu.SetActive(true);
        GameManager.Instance.mainstate = GameManager.MainStates.LEVELS;

    }
    /// <summary>
    /// Runs five seconds after StartLevel. It enables the car controller on the object tagged
    /// Player, then sets the level's time limit. Limits in seconds for levels 1 to 10 are 300, 300,
    /// 200, 250, 250, 300, 250, 250, 300 and 250.
    /// </summary>
    public void StartLevel1()
    {

        GameObject.FindGameObjectWithTag("Player").GetComponent<RCC_CarControllerV3>().enabled = true;

        // These values replace any time set earlier, such as level1's 50. That earlier value never
        // counts down, because GAME is only set at the end of this method.
        if (levels == 1)
        {
            time = 300;
            levelsArrayo[0].SetActive(true);
        } else if (levels == 2)
        {
            levelsArrayo[1].SetActive(true);
            time = 300;
        }
        else if (levels == 3)
        {

            levelsArrayo[2].SetActive(true);
            time = 200;
        }
        else if (levels == 4) {
            levelsArrayo[3].SetActive(true);
            time = 250;
        }
        else if (levels == 5)
        {

            levelsArrayo[4].SetActive(true);
            time = 250;
        }
        else if (levels == 6)
        {
            levelsArrayo[5].SetActive(true);
            time = 300;
        }
        else if (levels == 7)
        {

            levelsArrayo[6].SetActive(true);
            time = 250;
        }
        else if (levels == 8)
        {

            levelsArrayo[7].SetActive(true);
            time = 250;
        }
        else if (levels == 9)
        {
            levelsArrayo[8].SetActive(true);
            time = 300;
        }
        else if (levels == 10)
        {
            levelsArrayo[9].SetActive(true);
            time = 250;
        }
        mainmenuecam.SetActive(false);
        // Hides garage models 2 to 5; grageCarsArray[0] is left as it is.
        grageCarsArray[1].SetActive(false);
        grageCarsArray[2].SetActive(false);
        grageCarsArray[3].SetActive(false);
        grageCarsArray[4].SetActive(false);
        // Saving the level and vehicle here lets a later restart, or a reload from Start, reuse
        // them.
        PlayerPrefs.SetInt("Selectedlevels", levels);
        PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);
        // GAME starts the countdown in Update and makes it show the HUD.
        GameManager.Instance.mainstate = GameManager.MainStates.GAME;
        isloading.SetActive(false);
    }
    /// <summary>
    /// Shows the loading overlay and schedules StartLevel1 five seconds later; nothing else happens
    /// until then.
    /// </summary>
    public void StartLevel() {
        isloading.SetActive(true);
        Invoke("StartLevel1",5);
    }
    /// <summary>
    /// Switches from the vehicle menu to the level panel.
    /// </summary>
    public void levelpannels() {
        levelpannel.SetActive(true);
        jeepmenu.SetActive(false);
    }
    /// <summary>
    /// Each level method sets levels, activates that level's object, starts the delayed load, shows
    /// an interstitial and hides the banner.
    /// </summary>
    public void level1() {
        levels = 1;
        levelsArrayo[0].SetActive(true);
        time = 50;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level2() {

        levelsArrayo[1].SetActive(true);
        levels = 2;
        StartLevel();
        // level2 also caches the Player-tagged object and its transform; the other level methods
        // do not.
        Player = GameObject.FindGameObjectWithTag("Player");
        playerCar = Player.transform;


        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level3() {
        levels = 3;
        levelsArrayo[2].SetActive(true);
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level4() {
        levelsArrayo[3].SetActive(true);
        levels = 4;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level5() {
        levelsArrayo[4].SetActive(true);
        levels = 5;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level6() {
        levelsArrayo[5].SetActive(true);
        levels = 6;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level7() {
        levelsArrayo[6].SetActive(true);
        levels = 7;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level8() {
        levelsArrayo[7].SetActive(true);
        levels = 8;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level9() {
        levelsArrayo[8].SetActive(true);
        levels = 9;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    public void level10() {
        levelsArrayo[9].SetActive(true);
        levels = 10;
        StartLevel();
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
    }
    /// <summary>
    /// Update switches to the game-over panel on the next frame.
    /// </summary>
    public void Gameover() {
        GameManager.Instance.mainstate = GameManager.MainStates.GAMEOVER;
    }
    /// <summary>
    /// Runs every frame: score labels, timer, garage display, Escape handling and panel switching,
    /// in that order.
    /// </summary>
    void Update () {
        ScoreManager.Instance.totalslevel.text = ScoreManager.Instance.totalscore.ToString() + " $";
        ScoreManager.Instance.Bestscore1.text = ScoreManager.Instance.totalscore.ToString() + " $";
        if (GameManager.Instance.mainstate == GameManager.MainStates.GAME)
        {
            // Counts down only in GAME. At 60 frames a second each frame takes about 0.0167 s, and
            // the int cast truncates, so 249.9 shows as 249.
            time -= Time.deltaTime;
            timer.text = ScoreManager.Instance.GetTimeString((int)time);

            // Once the state leaves GAME, the countdown stops, so Gameover is reached from here
            // only once per run.
            if (time <=0)
            {
                Gameover();
            }
        }
        // The level followed by "/10", so level 3 shows as "3/10".
        levelnum.text = levels + "/10";





        // Vehicle 1 hides the previous button and vehicle 5 hides the next button, matching the
        // bounds checked in Next and Previous.
        if (JeepButtonCounter < 5)
        {
            nextButton.SetActive(true);
        }
        else
        {
            nextButton.SetActive(false);
        }
        if (JeepButtonCounter > 1)
        {
            previousButton.SetActive(true);
          
        }    
        else
        {
            previousButton.SetActive(false);
        }
        // After Next, the model before the current one (index counter-2) is hidden; after
        // Previous, the one after it (index counter) is hidden. For example, Next from 2 shows [2]
        // and this hides [1]. The choice is also saved every frame.
        if (isNext == true)
        {
            grageCarsArray[JeepButtonCounter -2].SetActive(false);
            PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);

        }
        else
        {
            grageCarsArray[JeepButtonCounter ].SetActive(false);
            PlayerPrefs.SetInt("SelectedPlayerCar", JeepButtonCounter);

        }
        // Only the current vehicle's marker stays on. playselection[5] is turned off in every
        // branch.
        if (JeepButtonCounter == 1)
        {
            playselection[0].SetActive(true);
            playselection[1].SetActive(false);
            playselection[2].SetActive(false);
            playselection[3].SetActive(false);
            playselection[4].SetActive(false);
            playselection[5].SetActive(false);
            selection[0].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);
        }
        else if (JeepButtonCounter == 2)
        {
            selection[1].SetActive(true);
            selection[0].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);
            playselection[0].SetActive(false);
            playselection[1].SetActive(true);
            playselection[2].SetActive(false);
            playselection[3].SetActive(false);
            playselection[4].SetActive(false);
            playselection[5].SetActive(false);
        }
            else if (JeepButtonCounter == 3)
        {
            selection[2].SetActive(true);
            selection[1].SetActive(false);
            selection[0].SetActive(false);
            selection[3].SetActive(false);
            selection[4].SetActive(false);
            playselection[0].SetActive(false);
            playselection[1].SetActive(false);
            playselection[2].SetActive(true);
            playselection[3].SetActive(false);
            playselection[4].SetActive(false);
            playselection[5].SetActive(false);
        }
            else if (JeepButtonCounter == 4)
        {
            selection[3].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[0].SetActive(false);
            selection[4].SetActive(false);
            playselection[0].SetActive(false);
            playselection[1].SetActive(false);
            playselection[2].SetActive(false);
            playselection[3].SetActive(true);
            playselection[4].SetActive(false);
            playselection[5].SetActive(false);
        }
            else if (JeepButtonCounter == 5)
        {
            selection[4].SetActive(true);
            selection[1].SetActive(false);
            selection[2].SetActive(false);
            selection[3].SetActive(false);
            selection[0].SetActive(false);
            playselection[0].SetActive(false);
            playselection[1].SetActive(false);
            playselection[2].SetActive(false);
            playselection[3].SetActive(false);
            playselection[4].SetActive(true);
            playselection[5].SetActive(false);
        }
        // Escape toggles MENU and QUIT, toggles GAME and PAUSE, and sends LEVELS or HOWTOPLAY to
        // MENU. The else-if chain makes one press take at most one step per frame.
        if (Input.GetKeyDown (KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.MENU) {

			GameManager.Instance.mainstate = GameManager.MainStates.QUIT;
		}
		else if (Input.GetKeyDown (KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.QUIT) {
            
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
           
            
        }
		else if (Input.GetKeyDown (KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.PAUSE) {
			
            GameManager.Instance.mainstate = GameManager.MainStates.GAME;
            OnResume();
        }
        else if (Input.GetKeyDown (KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.GAME) {

			GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;
            OnPause();
        }
		else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.LEVELS) {
          
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
           
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.HOWTOPLAY) {
            
            GameManager.Instance.mainstate = GameManager.MainStates.MENU;
           
        }
        // Each branch runs only while its target panel is inactive, so the eight SetActive calls
        // happen once per state change rather than every frame. Each branch turns on one panel and
        // turns off the other seven.
        if (GameManager.Instance.mainstate == GameManager.MainStates.GAME && !gameHUDObj.activeSelf) 
        {
			gameHUDObj.gameObject.SetActive(true);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.MENU && !mainMenuObj.activeSelf) 
		{
			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(true);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
	
		else if (GameManager.Instance.mainstate == GameManager.MainStates.LEVELS && !levelsObj.activeSelf) {

			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(true);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.PAUSE && !pauseObj.activeSelf) {

			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(true);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.GAMEOVER && !gameOverObj.activeSelf) {
	
			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(true);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.LEVELCOMPLETE && !levelCompleteObj.activeSelf) {
		
			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(true);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.HOWTOPLAY && !howToPlayObj.activeSelf) {
			
			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(true);
			quitObj.gameObject.SetActive(false);
		} 
		else if (GameManager.Instance.mainstate == GameManager.MainStates.QUIT && !quitObj.activeSelf) {

			gameHUDObj.gameObject.SetActive(false);
			mainMenuObj.gameObject.SetActive(false);
			levelsObj.gameObject.SetActive(false);
			pauseObj.gameObject.SetActive(false);
			gameOverObj.gameObject.SetActive(false);
			levelCompleteObj.gameObject.SetActive(false);
			howToPlayObj.gameObject.SetActive(false);
			quitObj.gameObject.SetActive(true);
		} 
        // Hides this object each frame while "Removeads" is stored as 1.
        if(PlayerPrefs.GetInt("Removeads") == 1)
        {
            Removeads.SetActive(false);
        }
	}
	
	/// <summary>
	/// Shows the next model before incrementing: the 0-based index equals the old 1-based counter.
	/// For example, counter 1 shows grageCarsArray[1] and becomes 2, then Update hides [0].
	/// </summary>
	public void Next(){

        if (JeepButtonCounter < 5)
        {
            switch (JeepButtonCounter)
            {
                case 1:

                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    JeepButtonCounter++;
                    break;
                case 2:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;
                    break;
                case 3:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;
                    break;
                case 4:
                    grageCarsArray[JeepButtonCounter].SetActive(true);
                    isNext = true;
                    isNotDisableFunction = false;
                    JeepButtonCounter++;

                break;
            }
                
            
        }
    }
    /// <summary>
    /// Opens store pages of other apps through the system URL handler.
    /// </summary>
    public void ad1() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalvemex.nuclear.bomb.truck.transporter");
    }
    public void ad2() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalvemex.kick.footballer.shootout.penalty");
    }
    public void ad11() {
        Application.OpenURL("");
    }
    public void ad22() {
        Application.OpenURL("");
    }
  
    /// <summary>
    /// Shows the previous model before decrementing: index counter-2 is the 0-based slot of vehicle
    /// counter-1. For example, counter 3 shows [1] and becomes 2, then Update hides [2].
    /// </summary>
    public void Previous(){

        if (JeepButtonCounter > 1)
        {
            switch (JeepButtonCounter)
            {
                case 2:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                break;
                case 3:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                break;
                case 4:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                break;
                case 5:
                    grageCarsArray[JeepButtonCounter - 2].SetActive(true);
                    isNext = false;
                    isNotDisableFunction = false;
                    JeepButtonCounter--;
                    break;
                }
            
        }
    }

   
}
