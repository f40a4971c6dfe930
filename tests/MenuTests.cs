using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuButtons()
	{
		// Opening the menu must request the banner before the interstitial. While the instructions
		// or the exit dialog are up, play must not leave the menu. After yes sets the quit flag,
		// no still closes the dialog, and play then goes on to preyselection.
		Play.Open("menu");
		var m = Scenes.Find<menu>();
		Assert.Equal(new[] { "banner", "interstitial" }, AdmobVNTIS.requests);
		Scenes.Click(m, "instruction");
		Assert.True(Play.Shows("Enjoy Your hunting trip"));
		Scenes.Click(m, "play");
		Assert.Equal("menu", Play.Scene);
		Scenes.Click(m, "back");
		Scenes.Frame();
		Assert.False(Play.Shows("Enjoy Your hunting trip"));
		Scenes.Click(m, "moregames");
		Assert.Single(Engine.urls);
		Scenes.Click(m, "quit");
		Scenes.Frame();
		Assert.True(Play.Shows("DO You Want To Exit?"));
		Scenes.Click(m, "play");
		Assert.Equal("menu", Play.Scene);
		Scenes.Click(m, "yes");
		Assert.True(Engine.quit);
		Scenes.Click(m, "no");
		Scenes.Frame();
		Assert.False(Play.Shows("DO You Want To Exit?"));
		Scenes.Click(m, "play");
		Assert.Equal("preyselection", Play.Scene);
	}

	[Fact]
	public void PreyChoiceWrapsRoundAndSelectsWolf()
	{
		// A stale stag value of 5 must be cleared to 0 on opening. The three models form a ring:
		// prev from the first shows the third, and next returns to the first. select3BGR acts only
		// while the third model is up; then it stores 7 in wolf, leaves the others at zero and
		// loads locationselection.
		preyselection.stag = 5;
		Play.Open("preyselection");
		var p = Scenes.Find<preyselection>();
		Assert.Equal(0, preyselection.stag);
		Assert.True(p.gun1.activeSelf && !p.gun2.activeSelf && !p.gun3.activeSelf);
		Scenes.Click(p, "prevBGR");
		Assert.True(!p.gun1.activeSelf && !p.gun2.activeSelf && p.gun3.activeSelf);
		Scenes.Click(p, "nextBGR");
		Scenes.Frame();
		Assert.True(p.gun1.activeSelf && !p.gun3.activeSelf);
		Scenes.Click(p, "select3BGR");
		Assert.Equal("preyselection", Play.Scene);
		Scenes.Click(p, "nextBGR");
		Scenes.Click(p, "nextBGR");
		Scenes.Click(p, "select3BGR");
		Assert.Equal(7, preyselection.wolf);
		Assert.Equal(0, preyselection.stag + preyselection.bear);
		Assert.Equal("locationselection", Play.Scene);
	}

	[Theory]
	[InlineData("preyselection", "preyselection", "selectBGR", "locationselection")]
	[InlineData("preyselection", "preyselection", "backBGR", "menu")]
	[InlineData("locationselection", "location", "snowBGR", "levelload")]
	[InlineData("locationselection", "location", "desertBGR", "levelload2")]
	[InlineData("locationselection", "location", "backBGR", "menu")]
	[InlineData("levelload", "levelselectmenu", "back", "menu")]
	[InlineData("levelload2", "levelselectmenu2", "level1", "m1")]
	[InlineData("coming", "coming", "back", "menu")]
	public void ButtonLoadsScene(string scene, string script, string button, string loaded)
	{
		Play.Open(scene);
		Scenes.Click(Engine.objects.Select(o => o.GetComponent(script)).First(c => c), button);
		Assert.Equal(loaded, Play.Scene);
		// The first model is up on opening, so selecting from preyselection stores 5 in stag.
		if (scene == "preyselection" && loaded != "menu") Assert.Equal(5, preyselection.stag);
	}

	[Fact]
	public void LocationAndComingSoonDraw()
	{
		Play.Open("locationselection");
		Assert.Equal(new[] { "banner", "interstitial" }, AdmobVNTIS.requests);
		Assert.True(Play.Shows("Select Your Location"));
		Play.Open("coming");
		Assert.True(Play.Shows(" Coming Soon "));
	}

	[Fact]
	public void SnowLevelsOpenOnlyOnTheirStoredValue()
	{
		// With no prefs, every lock texture from 2 to 6 is drawn and level2 stays put. A level
		// opens only when its pref holds one less than its number: l2 = 1 and l4 = 3 lift their
		// locks, l3 = 1 keeps its lock, and lockTex5 and lockTex6 stay drawn.
		Play.Open("levelload");
		var s = Scenes.Find<levelselectmenu>();
		Assert.Equal("lockTex2 | lockTex3 | lockTex4 | lockTex5 | lockTex6", Scenes.Texts);
		Scenes.Click(s, "level2");
		Assert.Equal("levelload", Play.Scene);
		PlayerPrefs.SetInt("l2", 1);
		PlayerPrefs.SetInt("l3", 1);
		PlayerPrefs.SetInt("l4", 3);
		Scenes.Frame();
		Assert.Equal("lockTex3 | lockTex5 | lockTex6", Scenes.Texts);
		Scenes.Click(s, "level4");
		Assert.Equal("l4", Play.Scene);
	}

	[Fact]
	public void DesertLevelSelectKeepsSavedLevels()
	{
		// LoadLevel only marks the scene pending, so the first Frame loads levelload2 at its end,
		// and the second runs its Start and OnGUI. Setting m2 = 1 unlocks desert level 2, and
		// opening this select must leave the snow value l2 untouched. Setting m3 = 2 then lets
		// level3 load m3.
		Scenes.Start();
		PlayerPrefs.SetInt("m2", 1);
		PlayerPrefs.SetInt("l2", 1);
		Application.LoadLevel("levelload2");
		Scenes.Frame();
		Scenes.Frame();
		var s = Scenes.Find<levelselectmenu2>();
		Assert.Equal("lockTex3 | lockTex4 | lockTex5 | lockTex6", Scenes.Texts);
		Assert.Equal(1, PlayerPrefs.GetInt("l2"));
		PlayerPrefs.SetInt("m3", 2);
		Scenes.Click(s, "level3");
		Assert.Equal("m3", Play.Scene);
	}

	[Fact]
	public void AdSceneAsksForBothAds()
	{
		// The ad scene, too, requests a banner and then an interstitial.
		Play.Open("ads");
		Assert.Equal(new[] { "banner", "interstitial" }, AdmobVNTIS.requests);
	}
}
