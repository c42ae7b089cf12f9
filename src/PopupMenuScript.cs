/*
 * Runs the in-game overlay. Each frame it reacts to the game manager's finish state and the input
 * manager's pause flag by showing or hiding the pause, win, death and loading menus, the input UI
 * and the speedometer, and it pauses or releases the timer. It also handles button names left in
 * InputManager.clickedButton to load scenes, change settings and send tracking events. After a
 * finish, the win or death menu appears 1.5 seconds later. isLoadingNewSceen is a static flag that
 * is set when a scene load starts and cleared on Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PopupMenuScript : MonoBehaviour {	
	public GameObject inputUI;
	public GameObject pauseMenu;
	public GameObject deathMenu;
	public GameObject winMenu;
	public GameObject loadingMenu;
	public GameObject nextLevelButton;
	public TextMesh nextLevelButtonText;
	private GameObject speedometer;
    private bool gameFinishActionsDone;

    public static bool isLoadingNewSceen = false;

    void Start () {
		// Needs an object tagged Speedometer in the scene, because Update dereferences it without
		// a null check.
		speedometer = GameObject.FindGameObjectWithTag("Speedometer");
		gameFinishActionsDone = false;
        isLoadingNewSceen = false;
    }

    void Update() {
        if (GameManager.instance.isGameFinished) {
            if (speedometer.activeSelf) {
                speedometer.SetActive(false);
            }

            // The flag ensures the delayed finish actions are scheduled only once per scene.
            if (!gameFinishActionsDone) {
                Invoke("doGameFinishActions", 1.5f);
                gameFinishActionsDone = true;
            }

            inputUI.SetActive(false);
        } else {
            // While the loading menu is up, pause input is not processed at all.
            if (!loadingMenu.activeSelf) {
                if (InputManager.pause) {
                    if (!pauseMenu.activeSelf) {
                        pauseMenu.SetActive(true);
                        inputUI.SetActive(false);
                    }
                    MusicScript.resume();

                    if (speedometer.activeSelf) {
                        speedometer.SetActive(false);
                    }
                    // The timer is paused on every paused frame and released on every unpaused
                    // frame.
                    TimerUtil.pause();

                } else {
                    if (pauseMenu.activeSelf) {
                        pauseMenu.SetActive(false);
                        inputUI.SetActive(true);
                        MusicScript.pause();
                        if (!speedometer.activeSelf) {
                            speedometer.SetActive(true);
                        }
                    }
                    TimerUtil.release();
                }
            }
        }

        // Most cases clear clickedButton so they run once; ContinueButton, KMHButton and MPHButton
        // leave it set, so their action repeats each frame until the value changes.
        switch (InputManager.clickedButton) {
            case "MenuButton":
                InputManager.clickedButton = null;
                showLoadingMenu();
                SceneManager.LoadSceneAsync("menu");
                break;
            case "RetryButton":
                InputManager.clickedButton = null;
                NativeController.loadAndShowInterstitial();
                showLoadingMenu();
                // The load is asynchronous, so the current level read for tracking below is still
                // the one being retried.
                SceneManager.LoadSceneAsync(GameManager.instance.getCurrentLevel().scene);
			
			// Level id 6 is tracked as training and named by its scene; other levels are named by
			// id.
			if(GameManager.instance.getCurrentLevel().id == 6) {
				NativeController.trackEvent("Retry Training " + Registry.getSelectedVehicle() + " " + GameManager.instance.getCurrentLevel().scene);
			} else {
				NativeController.trackEvent("Retry Level " + Registry.getSelectedVehicle() + " " + GameManager.instance.getCurrentLevel().id);
			}

                break;
            case "NextButton":
                showLoadingMenu();
                InputManager.clickedButton = null;
                // Advancing the level before loading makes the scene name come from the next
                // level.
                GameManager.instance.setToNextLevel();
                SceneManager.LoadSceneAsync(GameManager.instance.getCurrentLevel().scene);

			NativeController.trackEvent("Button Next Level");
			
            break;
            case "ContinueButton":
                InputManager.pause = false;
                break;
            case "LeftRightMode":
                GameSettings.setControlType(GameSettings.controlType.LRButtons);
                InputManager.clickedButton = null;

			NativeController.trackEvent("Set LRButtons");
			
            break;
            case "WheelMode":
                GameSettings.setControlType(GameSettings.controlType.SWheel);
                InputManager.clickedButton = null;

			NativeController.trackEvent("Set SWheel");
			
            break;
            case "GyroMode":
                GameSettings.setControlType(GameSettings.controlType.Gyro);
                InputManager.clickedButton = null;

			NativeController.trackEvent("Set Gyro");
			
            break;
            case "KMHButton":
                GameSettings.setSpeedUnits(GameSettings.speedUnits.KMH);
                break;
            case "MPHButton":
                GameSettings.setSpeedUnits(GameSettings.speedUnits.MPH);
                break;
            default:
                break;
        }
    }
	
	
	
	private void doGameFinishActions () {
		if (GameManager.instance.isWin) {
			// With the time scale at zero, the next-level button is left unchanged.
			if(Time.timeScale != 0) {
	    		string nextLevelName = GameManager.instance.getNextLevelName();
	    		// An empty next-level name hides the button and sets an info message in its place.
	    		if(nextLevelName == string.Empty) {
	    			nextLevelButton.SetActive(false);
	    			GameManager.instance.gameInfo = "To unlock next car collect more stars...";
	    		} else {
	    			nextLevelButtonText.text = nextLevelName;
	    			nextLevelButton.SetActive(true);
	    		}
	    	}
	    	MusicScript.resume();
			winMenu.SetActive(true);
			TimerUtil.pause();
		} else {
			deathMenu.SetActive(true);
			TimerUtil.pause();
		}
	}
	
	/// <summary>
	/// Hides every result and pause menu, shows the loading menu and releases the timer before the
	/// new scene loads.
	/// </summary>
	private void showLoadingMenu () {
        isLoadingNewSceen = true;
		MusicScript.resume();
		pauseMenu.SetActive(false);
		deathMenu.SetActive(false);
		winMenu.SetActive(false);
		loadingMenu.SetActive(true);
		TimerUtil.release();
	}
}
