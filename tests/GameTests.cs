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
		Assert.Equal (5, buttons.Select (button => {
			Application.openedURL = null;
			Program.quitUI.SendMessage (button);
			return Application.openedURL;
		}).Where (url => url != null).Distinct ().Count ());
	}
}
