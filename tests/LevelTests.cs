using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Each row gives a level, the prey number passed to Play.Open and the clone count expected for
	/// each prefab. The numbers 5, 6 and 7 line up with stag, bear and wolf, the values the menu
	/// tests see preyselection store. Snow levels use the stag, bear, wolf and wolf2 prefabs, and
	/// desert levels use stag1, bear1, wolf1 and wolf3. For l2, wolf:3 and wolf2:1 add up to 4, so
	/// the label must read prey Left :0/4.
	/// </summary>
	[Theory]
	[InlineData("l1", 6, "bear:2")]
	[InlineData("l2", 7, "wolf:3 wolf2:1")]
	[InlineData("l3", 7, "wolf:5 wolf2:1")]
	[InlineData("l4", 5, "stag:8")]
	[InlineData("m2", 7, "wolf1:3 wolf3:1")]
	[InlineData("m3", 6, "bear1:6")]
	[InlineData("m4", 5, "stag1:8")]
	public void GamemasterSpawnsThePreyOfTheLevel(string level, int prey, string spawned)
	{
		Play.Open(level, prey);
		var total = 0;
		foreach (var kind in spawned.Split(' '))
		{
			var parts = kind.Split(':');
			Assert.Equal(int.Parse(parts[1]), Play.Clones(parts[0]));
			total += int.Parse(parts[1]);
		}
		Assert.True(Play.Shows("prey Left :0/" + total));
	}

	[Fact]
	public void NoPreyChosenSpawnsNothing()
	{
		// Opened without a prey number, the desert level must instantiate nothing, so no object
		// may carry the (Clone) name suffix.
		Play.Open("m1");
		Assert.DoesNotContain(Engine.objects, o => o.name.EndsWith("(Clone)"));
	}

	/// <summary>
	/// Run rounds the seconds over the 0.05 s frame, so for l1 Run(99) is 1980 frames and Run(1.5f)
	/// is 30 more. The clock must not have run out by 99 s and must have run out by 100.5 s, which
	/// also leaves Time.timeScale at 0.
	/// </summary>
	[Theory]
	[InlineData("l1", 100)]
	[InlineData("l4", 65)]
	[InlineData("m2", 90)]
	[InlineData("m3", 75)]
	public void ClockStartsAtTheLevelsTimeAndRunsOutIntoGameOver(string level, int seconds)
	{
		Play.Open(level);
		Assert.True(Play.Shows("Time: " + seconds));
		Scenes.Run(seconds - 1);
		Assert.False(Play.Shows("Game Over"));
		Scenes.Run(1.5f);
		Assert.True(Play.Shows("Game Over"));
		Assert.Equal(0, Time.timeScale);
	}

	[Theory]
	[InlineData("l1")]
	[InlineData("m1")]
	public void HealthBarFollowsHealthAndGameOverBelowOne(string level)
	{
		// A Frame after each change lets OnGUI draw the result. A health of 1.15 sits just above
		// one, so the first decrease keeps the level running and the second must take it below one
		// and bring up Game Over.
		Play.Open(level);
		var player = Scenes.Find<HealthManager>();
		player.HealthDecrease();
		Scenes.Frame();
		Assert.Equal(241.9f, Scenes.Find<health>().logoBGR.width, 3);
		player.health = 1.15f;
		player.HealthDecrease();
		Scenes.Frame();
		Assert.False(Play.Shows("Game Over"));
		player.HealthDecrease();
		Scenes.Frame();
		Assert.True(Play.Shows("Game Over"));
	}

	[Theory]
	[InlineData("l1", "GameOverScreen")]
	[InlineData("l3", "GameOverScreen")]
	[InlineData("m4", "GameOverMenu")]
	public void GameOverFreezesTheLevelAndRestartsIt(string level, string screen)
	{
		Play.Open(level);
		// Setting both static flags covers whichever over screen the level has. Two frames let it
		// react: time pauses, the controls, clock, health bar and score are turned off, and one
		// interstitial is asked for.
		GameOverScreen.isover = GameOverMenu.isover2 = true;
		Scenes.Frame();
		Scenes.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, Play.Interstitials);
		Assert.False(Play.Object("CF-FPP").GetComponent<TouchController>().enabled);
		Assert.False(Play.Object("M24_Gun").GetComponent<Gun>().enabled);
		Assert.False(Play.Object("Player").GetComponent<FPSInputController>().enabled);
		Assert.False(Play.Object("health").GetComponent<health>().enabled);
		Assert.False(((Behaviour)Play.Object("time").GetComponent(level[0] == 'l' ? "LevelTimer" : "time2")).enabled);
		Assert.False(Play.Score(level).enabled);
		var over = Play.Object("GameOver").GetComponent(screen);
		Scenes.Click(over, "quit");
		Assert.True(Play.Shows("Do You Want To Exit?"));
		// The two over screens name their No button differently.
		Scenes.Click(over, screen == "GameOverScreen" ? "NoButtonRect" : "no");
		// The No button is taken inside the OnGUI of Click's frame, so that frame still draws the
		// dialog, and one more frame is needed before the text is gone.
		Scenes.Frame();
		Assert.False(Play.Shows("Do You Want To Exit?"));
		// The reload happens at the end of Click's frame, so the scene name is already the level
		// and timeScale is back at 1 when the asserts run.
		Scenes.Click(over, "restart");
		Assert.Equal(level, Play.Scene);
		Assert.Equal(1, Time.timeScale);
		Scenes.Frame();
		Assert.False(Play.Shows("Game Over"));
		GameOverScreen.isover = GameOverMenu.isover2 = true;
		Scenes.Frame();
		// The reload destroyed the old GameOver object, so its script is fetched again before
		// clicking.
		over = Play.Object("GameOver").GetComponent(screen);
		Scenes.Click(over, "quit");
		Scenes.Click(over, "yes");
		Assert.True(Engine.quit);
		// Quit only raises Engine.quit here, so the scene keeps running and menu can still be
		// clicked.
		Scenes.Click(over, "menu");
		Assert.Equal("menu", Play.Scene);
		Scenes.Frame();
		Assert.Equal(1, Time.timeScale);
	}

	/// <summary>
	/// Each row gives a level, its score target, the pref it must write with its value, and the
	/// scene that Next loads. Level lN or mN is written as N-1, which is the value level select
	/// checks. The last level of each set writes nothing checked here and leads back to menu.
	/// </summary>
	[Theory]
	[InlineData("l1", 200, "l2", 1, "l2")]
	[InlineData("l2", 400, "l3", 2, "l3")]
	[InlineData("l3", 600, "l4", 3, "l4")]
	[InlineData("l4", 800, "", 0, "menu")]
	[InlineData("m1", 200, "m2", 1, "m2")]
	[InlineData("m2", 400, "m3", 2, "m3")]
	[InlineData("m3", 600, "m4", 3, "m4")]
	[InlineData("m4", 800, "", 0, "menu")]
	public void TargetHeldSixSecondsCompletesAndNextPlays(string level, int target, string key, int value, string next)
	{
		Play.Open(level);
		var s = Play.Score(level);
		s.GameScore = target;
		// Run(5.9f) is 118 frames and Run(0.2f) is 4 more, so completion must come between 5.9 and
		// 6.1 s of holding the target.
		Scenes.Run(5.9f);
		Assert.False(Play.Shows("Level Completed"));
		Scenes.Run(0.2f);
		Assert.True(Play.Shows("Level Completed     Your score is : " + target));
		if (key != "") Assert.Equal(value, PlayerPrefs.GetInt(key));
		Assert.Equal(1, Play.Interstitials);
		Scenes.Click(s, "next");
		Assert.Equal(next, Play.Scene);
		Scenes.Frame();
		// The texts from the next level's first frame are kept, and 22 more frames must change
		// them, which shows its clock is running. The menu has no clock, so that check is skipped
		// there.
		var clock = Scenes.Texts;
		Scenes.Run(1.1f);
		Assert.Equal(1, Time.timeScale);
		if (next == "menu") return;
		Assert.NotEqual(clock, Scenes.Texts);
	}

	[Theory]
	[InlineData("l1", "score")]
	[InlineData("m1", "score2")]
	public void ScorePastTheTargetNeverCompletesAndMainLoadsMenu(string level, string script)
	{
		Play.Open(level);
		var s = Play.Object("Score").GetComponent(script);
		var points = s.GetType().GetField("GameScore");
		// A score of 300 is past the target of 200 for l1 and m1, and seven seconds of it must not
		// complete the level. Set back to 200 for 6.1 s, the level completes, and maintext then
		// leads to menu.
		points.SetValue(s, 300);
		Scenes.Run(7);
		Assert.False(Play.Shows("Level Completed"));
		points.SetValue(s, 200);
		Scenes.Run(6.1f);
		Scenes.Click(s, "maintext");
		Assert.Equal("menu", Play.Scene);
		Scenes.Frame();
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("l2", "score")]
	[InlineData("m3", "score2")]
	public void PauseFreezesAndResumeRestartMenuLeaveIt(string level, string script)
	{
		Play.Open(level);
		var s = Play.Object("Score").GetComponent(script);
		var player = Play.Object("Player");
		var sound = Play.Object("FPSCamera").GetComponent<AudioSource>();
		// Pause must freeze time, mute the camera's AudioSource, turn off the first-person and
		// touch controllers and ask for one interstitial. Resume must undo each of these.
		Scenes.Click(s, "pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(sound.mute);
		Assert.False(player.GetComponent<FPSController>().enabled || player.GetComponent<FPSInputController>().enabled);
		Assert.False(Play.Object("CF-FPP").GetComponent<TouchController>().enabled);
		Assert.Equal(1, Play.Interstitials);
		Scenes.Click(s, "resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(sound.mute);
		Assert.True(player.GetComponent<FPSController>().enabled && player.GetComponent<FPSInputController>().enabled);
		Assert.True(Play.Object("CF-FPP").GetComponent<TouchController>().enabled);
		Scenes.Click(s, "pause");
		Scenes.Click(s, "restart");
		Assert.Equal(level, Play.Scene);
		Assert.Equal(1, Time.timeScale);
		// Restart reloaded the level, so the Score script is fetched again before pausing.
		Scenes.Click(s = Play.Object("Score").GetComponent(script), "pause");
		Scenes.Click(s, "menu");
		Assert.Equal("menu", Play.Scene);
		Scenes.Frame();
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("l1", "score")]
	[InlineData("m1", "score2")]
	public void EscapeAsksToExit(string level, string script)
	{
		Play.Open(level);
		var s = Play.Object("Score").GetComponent(script);
		// Engine.Step resets the key at the end of every frame, so Escape is seen for exactly one
		// Frame.
		Engine.Press(KeyCode.Escape);
		Scenes.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.True(Play.Shows("Do you want to exit???"));
		Scenes.Click(s, "notext");
		Scenes.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Shows("Do you want to exit???"));
		Engine.Press(KeyCode.Escape);
		Scenes.Frame();
		Scenes.Click(s, "yestext");
		Assert.True(Engine.quit);
	}
}
