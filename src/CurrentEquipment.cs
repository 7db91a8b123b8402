/*
 * Switches the current-equipment screen to other menu panels in response to button clicks. Each
 * recognised button name hides this menu, shows its target panel and plays the shared click sound.
 * The vehicle and gun choices also toggle which 3D preview parent is visible, and Back hides both
 * before returning to the main menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentEquipment : MonoBehaviour {

    public GameObject MainMenuParent;
    public GameObject PlayerSelectionmenuParent;
    public GameObject currentequpmentmenu;
    public GameObject Gunselectionparent;
    public GameObject ControlSelectionMenu;
    public GameObject vehicleMeshObjectParent;
    public GameObject gunMeshObjectParent;


    void OnEnable()
    {
    }
	// Update is called once per frame
	void Update () {
	}
    /// <summary>
    /// ButtonName must exactly match a case label, including case; any other string matches nothing
    /// and does nothing, not even the click sound.
    /// </summary>
    public void OnButtunClick(string ButtonName) { 
        switch(ButtonName)
        { 
        // The vehicle and gun mesh parents are left unchanged here, so whichever preview was
        // showing stays visible behind the control menu.
        case"ControlSelectionMenu":
              ControlSelectionMenu.SetActive(true);
                currentequpmentmenu.SetActive(false);
            SoundController.Static.PlayClickSound();
            break;
            
            case "vehicle":
            currentequpmentmenu.SetActive(false);
            PlayerSelectionmenuParent.SetActive(true);
                // The vehicle and gun previews are kept mutually exclusive: showing one parent
                // here and in the Gun case hides the other.
                vehicleMeshObjectParent.SetActive(true);
                SoundController.Static.PlayClickSound();
                gunMeshObjectParent.SetActive(false);
            break;
            

            case"Gun":
            currentequpmentmenu.SetActive(false);
            Gunselectionparent.SetActive(true);
            gunMeshObjectParent.SetActive(true);
            SoundController.Static.PlayClickSound();
            vehicleMeshObjectParent.SetActive(false);
            break;

            case"Back":
            currentequpmentmenu.SetActive(false);
            MainMenuParent.SetActive(true);
            vehicleMeshObjectParent.SetActive(false);
                gunMeshObjectParent.SetActive(false);
                SoundController.Static.PlayClickSound();
           break;
                   
        }
}
}
