/*
 * xUnit tests call the scripts through Program; Begin runs before each test and makes fresh
 * controllers, but time, Application flags and the scene list persist.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {

	public GameTests () {
		Program.Begin ();
	}

	[Fact]
	public void NoShowsMainMenu () {
		Program.quitUI.NoPressed ();
		Assert.True (Program.quitUI.mainMenu.activeSelf);
		Assert.False (Program.quitUI.exitMenu.activeSelf);
	}

	[Fact]
	public void YesQuits () {
		Program.quitUI.YesPressed ();
		Assert.True (Application.hasQuit);
	}

	[Fact]
	public void StoreButtonsOpenDistinctPages () {
		string[] buttons = { "MoreGamesPressed", "RateUsPressed", "Game1Pressed", "Game2Pressed", "Game3Pressed" };
		// Counts distinct non-null URLs, so every button must open a page and no two may share
		// one.
		Assert.Equal (5, buttons.Select (button => {
			Application.openedURL = null;
			Program.quitUI.SendMessage (button);
			return Application.openedURL;
		}).Where (url => url != null).Distinct ().Count ());
	}

	/// <summary>
	/// At time 0 nothing spawns; 4 seconds later only one of two calls spawns, at z 150.
	/// </summary>
	[Fact]
	public void EnemySpawnsAtMostOnceEveryThreeSeconds () {
		Vector3 at = new Vector3 (10, 0, 0);
		Program.enemyManager.New_Enemy (at);
		Assert.Empty (Program.Enemies ());
		Program.Pass (4);
		Program.enemyManager.New_Enemy (at);
		Program.enemyManager.New_Enemy (at);
		Vector3 first = Assert.Single (Program.Enemies ()).position;
		Assert.InRange (first.x, 10, 29);
		Assert.Equal (new Vector3 (first.x, 0, 150), first);
		Program.Pass (4);
		Program.enemyManager.Send_New_Enemy (at);
		Assert.Equal (200, Program.Enemies ()[1].position.z);
	}
}
