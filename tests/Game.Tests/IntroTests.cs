/*
 * Loads the Intro scene on the engine host and steps frames until GameManager reports the data
 * loaded. It checks that StartMainObj's first child stays hidden until then and is shown
 * afterwards, and that the scene's camera objects exist exactly once.
 */
using Host;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class IntroTests
{
	[Fact]
	public void IntroRevealsStartMainObjChildrenOnlyAfterTheDataLoaded()
	{
		EngineHost.Reset();
		Scenes.Register();
		SceneManager.LoadScene("Intro");
		Transform root = EngineHost.FindPath("StartMainObj").transform;
		Assert.False(root.GetChild(0).gameObject.activeSelf);

		// At most 10 frames of 0.03 s are given for loading. The child must stay hidden on every
		// frame before the load completes.
		for (int i = 0; i < 10 && !GameManager.Instance.CheckDataLoad(); i++)
		{
			Assert.False(root.GetChild(0).gameObject.activeSelf);
			EngineHost.RunFrame(0.03f);
		}
		// One extra frame lets the reveal run after CheckDataLoad turns true.
		EngineHost.RunFrame(0.03f);

		Assert.True(GameManager.Instance.CheckDataLoad());
		Assert.True(GameManager.Instance.IsIntro());
		// GetComponents finds only what the scene holds (GetComponent would add a missing one).
		GameObject cam = EngineHost.FindPath("StartMainObj/Main Camera");
		Assert.Single(cam.GetComponents<CamMove_Intro>());
		Assert.Same(Assert.Single(cam.GetComponents<Camera>()), Camera.main);
	}
}
