// The host's part, which Unity's editor data would hold: the build list, a builder for each scene
// with the objects the scripts look up by name and their Inspector data, the Resources prefabs,
// and the player's clicks, shots and frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	public static readonly string[] buildList = { "menu", "preyselection", "locationselection", "levelload", "levelload2",
		"l1", "l2", "l3", "l4", "m1", "m2", "m3", "m4", "coming", "ads" };
	public const float frame = 0.05f;
	static string shown, loaded;

	// Boots the player on a phone-sized screen with the first scene of the build list.
	public static void Start()
	{
		Screen.width = 1920;
		Screen.height = 1200;
		shown = null;
		Engine.Start(buildList, Build);
		Console.WriteLine(loaded);
		loaded = null;
		Prey<stagAI, StagDeathOnHit>("stag");
		Prey<bearAI, BearDeathOnHit>("bear");
		Prey<wolfAI, WolfDeathOnHit>("wolf");
		Prey<wolfAI2, destroyAI>("wolf2");
		Prey<stagAI2, StagDeathOnHit2>("stag1");
		Prey<bearAI2, dead2>("bear1");
		Prey<wolfAI4, WolfDeathOnHit2>("wolf1");
		Prey<wolfAI5, destroyAI2>("wolf3");
	}

	// A Resources prefab of that animal.
	static void Prey<TAI, THit>(string name) where TAI : MonoBehaviour, new() where THit : AS_BulletHiter, new()
	{
		Engine.AddPrefab(Animal<TAI, THit>(name));
	}

	// An animal: the AI, its bullet hit handler, an Animation and a Status.
	static GameObject Animal<TAI, THit>(string name) where TAI : MonoBehaviour, new() where THit : AS_BulletHiter, new()
	{
		var prey = new GameObject(name);
		prey.AddComponent<TAI>();
		prey.AddComponent<THit>().RootObject = prey;
		prey.AddComponent<Animation>();
		prey.AddComponent<Status>();
		return prey;
	}

	static void Build(string name)
	{
		loaded = "scene: " + name + " (" + Application.loadedLevel + ")";
		var banner = new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>().gameObject;
		var interstitial = new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>().gameObject;
		switch (name)
		{
			case "menu":
				var m = Add<menu>(name);
				m.banner = banner;
				m.interstitial = interstitial;
				break;
			case "preyselection":
				var p = Add<preyselection>(name);
				p.banner = banner;
				p.interstitial = interstitial;
				p.gun1 = new GameObject("stagModel");
				p.gun2 = new GameObject("bearModel");
				p.gun3 = new GameObject("wolfModel");
				break;
			case "locationselection":
				var l = Add<location>(name);
				l.banner = banner;
				l.interstitial = interstitial;
				break;
			case "levelload": Add<levelselectmenu>(name); break;
			case "levelload2": Add<levelselectmenu2>(name); break;
			case "coming": Add<coming>(name); break;
			case "ads": Add<menuAddss>(name); break;
			default: Level(name[0] == 'l'); break;
		}
	}

	static void Level(bool snow)
	{
		var player = new GameObject("Player");
		player.transform.position = new Vector3(0, 0, -40);
		player.AddComponent<HealthManager>();
		player.AddComponent<FPSInputController>();
		player.AddComponent<FPSController>();
		new GameObject("CF-FPP").AddComponent<TouchController>();
		new GameObject("M24_Gun").AddComponent<Gun>();
		new GameObject("FPSCamera").AddComponent<AudioSource>();
		Add<health>("health");
		var points = new[] { new Vector3(0, 0, 40), new Vector3(40, 0, 40), new Vector3(40, 0, 0), new Vector3(-40, 0, 0) };
		for (int i = 0; i < 4; i++) Add<gizmos>("point" + (i + 1)).transform.position = points[i];
		for (int i = 0; i < 8; i++) new GameObject("spawnpoint" + (i + 1)).transform.position = new Vector3(-35 + 10 * i, 0, 20);
		Animal<WolfAI3, destroyAI3>("wanderer").transform.position = new Vector3(0, 0, 0);
		if (snow)
		{
			Add<Gamemaster>("Gamemaster");
			Add<LevelTimer>("time");
			Add<score>("Score");
			Add<GameOverScreen>("GameOver");
		}
		else
		{
			Add<Gamemaster2>("Gamemaster");
			Add<time2>("time");
			Add<score2>("Score");
			Add<GameOverMenu>("GameOver");
		}
	}

	// A scene object with its script, whose Rects each get their own place on the 1280x800 layout
	// and whose textures get a blank placeholder named after the field.
	static T Add<T>(string name) where T : Component, new()
	{
		var c = new GameObject(name).AddComponent<T>();
		int slot = 0;
		foreach (var f in typeof(T).GetFields())
		{
			if (f.FieldType == typeof(Rect)) f.SetValue(c, new Rect(10 + slot % 8 * 158, 10 + slot++ / 8 * 98, 150, 90));
			if (f.FieldType == typeof(Texture2D)) f.SetValue(c, new Texture2D(1, 1) { name = f.Name });
		}
		return c;
	}

	public static T Find<T>() where T : Component { return All<T>().FirstOrDefault(); }
	public static IEnumerable<T> All<T>() where T : Component { return Engine.objects.Select(o => o.GetComponent<T>()).Where(c => c).ToList(); }

	public static string Texts { get { return string.Join(" | ", Engine.drawn.Select(d => d.text.Replace("\n", " ")).Where(t => t != "")); } }

	// One frame; the texts drawn are printed when they change, then a scene load.
	public static void Frame()
	{
		Engine.Step(frame);
		var texts = Texts;
		if (texts != shown && texts != "") Console.WriteLine("  drawn: " + texts);
		shown = texts;
		if (loaded != null) Console.WriteLine(loaded);
		loaded = null;
	}

	public static void Run(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds / frame); i++) Frame();
	}

	// The player touches the middle of the script's Rect field, on the scaled screen, for a frame.
	public static void Click(Component script, string rect)
	{
		var r = (Rect)script.GetType().GetField(rect).GetValue(script);
		Engine.Click(new Vector2(r.center.x * Screen.width / 1280f, r.center.y * Screen.height / 800f));
		Frame();
	}

	// The kit's part of a bullet that hits the prey.
	public static void Shoot(Component prey)
	{
		var bullet = new GameObject("bullet").AddComponent<AS_Bullet>();
		prey.GetComponent<AS_BulletHiter>().OnHit(new RaycastHit { point = prey.transform.position }, bullet);
		UnityEngine.Object.Destroy(bullet.gameObject);
	}
}
