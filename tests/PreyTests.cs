/*
 * Tests for the prey animals' behaviour in level scenes. Each test opens a scene with a prey
 * choice, finds the spawned AI component and drives the shared static engine with frames, timed
 * runs and shots. It then checks animation clips, positions, waypoint indices, health and score.
 * Some tests move the animal next to a waypoint by hand so that one frame shows the switch to the
 * next one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PreyTests
{
	/// <summary>
	/// Waypoint positions the AI scripts are expected to use; point1 is also checked as a marker
	/// sphere.
	/// </summary>
	static readonly Vector3 point1 = new Vector3(0, 0, 40), point2 = new Vector3(40, 0, 40), point3 = new Vector3(40, 0, 0), point4 = new Vector3(-40, 0, 0);

	/// <summary>
	/// First throws if nothing was spawned; the lambda relies on a missing component converting to
	/// false.
	/// </summary>
	static dynamic Spawned(string ai) { return Engine.objects.Select(o => o.GetComponent(ai)).First(c => c); }

	// The killing shot: the death clip plays, 100 points and one count are given once, and the
	// prey is gone 2 s later.
	static void DiesWithOneAward(dynamic prey, string death, string level)
	{
		Scenes.Shoot(prey);
		// Running 1.9 s and then 0.2 s falls on either side of the 2 s removal, so the prey must
		// exist before it and be gone after.
		Scenes.Run(1.9f);
		Assert.Equal(death, prey.animation.current);
		Assert.True(prey);
		Assert.Equal(100, Play.Score(level).GameScore);
		Assert.Equal(1, Play.Score(level).count);
		Scenes.Run(0.2f);
		Assert.False(prey);
	}

	// Walks the waypoint round, charges the player after a hit, attacks in range, and dies on the
	// third hit with one award, gone 2 s later.
	[Theory]
	[InlineData("l1", 5, "stagAI", 2, "hornAttack2", 5, "death")]
	[InlineData("m1", 5, "stagAI2", 2, "hornAttack2", 5, "death")]
	[InlineData("l1", 6, "bearAI", 2, "2LegsBiteAattack", 4, "4LegsDeath")]
	[InlineData("m1", 6, "bearAI2", 2, "2LegsBiteAattack", 4, "4LegsDeath")]
	[InlineData("l1", 7, "wolfAI", 3, "standBite", 5, "death")]
	[InlineData("m1", 7, "wolfAI4", 3, "standBite", 5, "death")]
	public void PreyWalksChargesAttacksAndDies(string level, int prey, string ai, float speed, string attack, float range, string death)
	{
		Play.Open(level, prey);
		var p = Spawned(ai);
		Vector3 start = p.transform.position;
		Scenes.Run(1);
		Assert.Equal("walk", p.animation.current);
		Assert.Equal(speed, Vector3.Distance(start, p.transform.position), 2);
		// Each case puts the prey 3 units short in z of a point; for point3 the 5 unit offset
		// leaves it at (40,0,2), and the index wraps back to 1.
		foreach (var (near, next) in new[] { (point1, 2), (point2, 3), (point3 + new Vector3(0, 0, 5), 1) })
		{
			p.transform.position = near + new Vector3(0, 0, -3);
			Scenes.Frame();
			Assert.Equal(next, p.movetowards);
		}
		// The first hit sets firstshoot to 2 and health to 80, and plays one sound.
		Scenes.Shoot(p);
		Assert.Equal(2, p.firstshoot);
		Assert.Equal(80, p.GetComponent<Status>().health);
		Assert.Equal(1, p.GetComponent<AS_BulletHiter>().soundsPlayed);
		Scenes.Frame();
		Assert.Equal("run", p.animation.current);
		Assert.Equal(242f, Scenes.Find<HealthManager>().health);
		Scenes.Run(7);
		float distance = Vector3.Distance(p.transform.position, Play.Object("Player").transform.position);
		// After 7 s the charge stops within half a unit inside the attack range.
		Assert.InRange(distance, range - 0.5f, range);
		Assert.Equal(attack, p.animation.current);
		Assert.True(Scenes.Find<HealthManager>().health < 242f);
		Scenes.Shoot(p);
		Scenes.Frame();
		Assert.Equal(attack, p.animation.current);
		DiesWithOneAward(p, death, level);
	}

	[Theory]
	[InlineData("l2", "wolfAI2")]
	[InlineData("m2", "wolfAI5")]
	public void HowlingWolfHowlsAtPointOneAndDiesOnOneHit(string level, string ai)
	{
		Play.Open(level, 7);
		var w = Spawned(ai);
		Scenes.Run(4);
		Assert.Equal(2, w.movetowards);
		Scenes.Run(12);
		Assert.Equal("howl", w.animation.current);
		Vector3 facing = w.transform.forward, toPoint4 = point4 - w.transform.position;
		// Compares forward with the unit vector toward point4 to within 0.01.
		Assert.True(Vector3.Distance(facing, toPoint4 * (1 / toPoint4.magnitude)) < 0.01f);
		DiesWithOneAward(w, "dead", level);
	}

	[Fact]
	public void WanderingWolfWalksToPointFourLooksAroundAndDiesOnOneHit()
	{
		// No prey is chosen, so the wandering wolf is the only animal checked.
		Play.Open("l1");
		var w = Scenes.Find<WolfAI3>();
		var start = w.transform.position;
		Scenes.Run(1);
		Assert.Equal(start + new Vector3(5, 0, 0), w.transform.position);
		// Starting 4 units short of point3, one frame switches the wolf to point 2 and moves it
		// back below x 36.
		w.transform.position = point3 + new Vector3(-4, 0, 0);
		Scenes.Frame();
		Assert.Equal(2, w.movetowards);
		Assert.True(w.transform.position.x < 36);
		w.transform.position = point4 + new Vector3(2.5f, 0, 0);
		Scenes.Frame();
		Assert.Equal("idleLookAround", w.animation.current);
		Scenes.Shoot(w);
		Assert.Equal(2, w.shoot1);
		Scenes.Run(1.9f);
		Assert.Equal("death", w.animation.current);
		Assert.True(w);
		Scenes.Run(0.2f);
		Assert.False(w);
	}

	[Fact]
	public void MarkerDrawsAYellowSphereOfRadiusOne()
	{
		Play.Open("l1");
		Assert.Contains((point1, 1f, Color.yellow), Engine.spheres);
		// Four spheres in all.
		Assert.Equal(4, Engine.spheres.Count);
	}
}
