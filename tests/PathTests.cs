using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PathTests
{
	[Fact]
	public void ExamplePathCompletesLevelOne()
	{
		Program.Play();
		Assert.Equal(5, Application.loadedLevel);
		Assert.Contains("Level Completed     Your score is : 200", Scenes.Texts);
		Assert.Equal(1, PlayerPrefs.GetInt("l2"));
		Assert.Equal(0, Time.timeScale);
	}
}
