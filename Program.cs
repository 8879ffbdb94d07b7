// The host: plays Unity's part for the scripts.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static QuitUIController quitUI;
	public static Enemy_Manager enemyManager;

	public static void Begin () {
		// The tag constructor adds this object to the scene list under the tag ad_manager.
		new GameObject ("ad_manager");
		// The parameterless constructor keeps both menus out of the scene list; the main menu
		// starts hidden.
		quitUI = new QuitUIController { mainMenu = new GameObject { activeSelf = false }, exitMenu = new GameObject () };
		enemyManager = new Enemy_Manager { _New__Enemy = new GameObject { tag = "enemy" } };
		quitUI.SendMessage ("Awake");
		enemyManager.SendMessage ("Start");
	}

	public static void Pass (float seconds) {
		// Elapsed time is scaled by timeScale, so a scale of 0 freezes the clock.
		Time.time += seconds * Time.timeScale;
	}

	public static GameObject[] Enemies () {
		return GameObject.scene.Where (o => o.tag == "enemy").ToArray ();
	}

	static void Main () {
		Begin ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			// A number such as 2.5 advances the clock; lines under four words name a menu method,
			// and longer ones name an enemy method plus x y z.
			if (float.TryParse (words[0], out float seconds))
				Pass (seconds);
			else if (words.Length < 4)
				quitUI.SendMessage (words[0]);
			else
				enemyManager.SendMessage (words[0], new Vector3 (float.Parse (words[1]), float.Parse (words[2]), float.Parse (words[3])));
			Console.WriteLine ($"main menu {quitUI.mainMenu.activeSelf}, exit menu {quitUI.exitMenu.activeSelf}, url {Application.openedURL}, "
				+ $"quit {Application.hasQuit}, enemies {string.Join (" ", Enemies ().Select (o => o.position))}");
		}
	}
}
