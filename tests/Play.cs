using System.Linq;
using UnityEngine;

// Test helpers: open a scene of the example as if the player had reached it.
static class Play
{
	// Boots the game, sets the prey choice (5 stag, 6 bear, 7 wolf, 0 none), loads the scene and
	// runs two frames so that the scene and what it spawns have started.
	public static void Open(string scene, int prey = 0)
	{
		Scenes.Start();
		preyselection.stag = prey == 5 ? 5 : 0;
		preyselection.bear = prey == 6 ? 6 : 0;
		preyselection.wolf = prey == 7 ? 7 : 0;
		Application.LoadLevel(scene);
		Scenes.Frame();
		AdmobVNTIS.requests.Clear();
		Scenes.Frame();
		Scenes.Frame();
	}

	public static string Scene { get { return Scenes.buildList[Application.loadedLevel]; } }
	public static bool Shows(string text) { return Scenes.Texts.Contains(text); }
	public static GameObject Object(string name) { return GameObject.Find(name); }
	// The level's score script: score in l1-l4, score2 in m1-m4.
	public static dynamic Score(string level) { return Object("Score").GetComponent(level[0] == 'l' ? "score" : "score2"); }
	public static int Clones(string prefab) { return Engine.objects.Count(o => o.name == prefab + "(Clone)"); }
	public static int Interstitials { get { return AdmobVNTIS.requests.Count(r => r == "interstitial"); } }
}
