/*
 * Drives the main menu. On start it asks the AdsManager singleton for a banner and sets normal
 * time speed. A string-keyed click handler opens the equipment or store panels, opens this app's
 * store page, or quits, playing the shared click sound each time.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

    public GameObject MainMenuParent;
    public GameObject StoreMunuParent;
    public GameObject PlayerSelectionmenuParent;
	public GameObject ExitButton;
    public GameObject currentequpmentmenu;

    void Start()
    {
        AdsManagerAPI.AdsManager.Instance.ShowBanner();
        // Time scale is reset here because an earlier scene may have left it at 0, which would
        // keep time-based updates frozen.
        Time.timeScale = 1;
    }

    /// <summary>
    /// Unlike the Play case below, this only hides the main menu and activates no other panel.
    /// </summary>
    public void playbtn()
    {
        MainMenuParent.SetActive(false);
        SoundController.Static.PlayClickSound();
    }

	public void OnButtunClick(string ButtonName){
		switch (ButtonName) {
		case "Play":
                MainMenuParent.SetActive(false);
                currentequpmentmenu.SetActive(true);
                SoundController.Static.PlayClickSound();
                break;
            
            case "More":
			// Builds the store listing address from this app's own bundle identifier.
			Application.OpenURL ("http://play.google.com/store/apps/details?id="+Application.bundleIdentifier);
			SoundController.Static.PlayClickSound();
                break;

            case "Rate":
                Application.OpenURL("http://play.google.com/store/apps/details?id="+Application.bundleIdentifier);
                SoundController.Static.PlayClickSound();
                break;

            case "Exit":
                SoundController.Static.PlayClickSound();
                // Application.Quit is ignored in the Unity editor, so there this case only plays
                // the sound.
                Application.Quit();
                break;

            case "Store":
                StoreMunuParent.SetActive(true);
                MainMenuParent.SetActive(false);
                SoundController.Static.PlayClickSound();
                break;

        }
	}
}
