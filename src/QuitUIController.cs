/*
 * Handles the exit screen's buttons: quitting the application, going back to the main menu, or
 * opening store pages through Application.OpenURL.
 */
using UnityEngine;

public class QuitUIController : MonoBehaviour {

	GameObject ads_obj;
	public GameObject mainMenu , exitMenu;


	void Awake(){

		// The tagged object is looked up once on wake; if nothing carries the tag, ads_obj stays
		// null.
		ads_obj = GameObject.FindGameObjectWithTag ("ad_manager");
		
	}


	void OnEnable () {

	}
	public  void YesPressed () {

		// This call has no effect when running inside the Unity editor.
		Application.Quit();

	}
	
	public void NoPressed () {

		mainMenu.SetActive (true);
		exitMenu.SetActive (false);
		
	}

	public void MoreGamesPressed () {

		Application.OpenURL("https://play.google.com/store/search?q=zennetor%20technologies&c=apps");
		
	}

	public void RateUsPressed () {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.zennetor.highspeed.car.racing");
		
	}
	public void Game1Pressed () {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.zennetor.modern.army.sniper.shooter3d");
		
	}
	public void Game2Pressed () {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.zennetor.crime.city.worldtankswar");
		
	}

	public void Game3Pressed () {
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.zennetor.policechase.shootwar");
		
	}

}
