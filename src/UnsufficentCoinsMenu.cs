/*
 * Hides the UnsufficentMenu panel and plays the click sound when a button passes the name "Ok".
 */
using UnityEngine;

public class UnsufficentCoinsMenu : MonoBehaviour {

	public GameObject UnsufficentMenu;

	private void Start()
	{

	}
	private void off()
	{
		

	}
	
	public void OnButtonClick(string ButtonName) {
		// Any name other than "Ok" matches no case and does nothing.
		switch (ButtonName) {
			case "Ok":
				Invoke("off", 2.0f);
				UnsufficentMenu.SetActive(false);
				SoundController.Static.PlayClickSound();
                break;
		}
	}
}
