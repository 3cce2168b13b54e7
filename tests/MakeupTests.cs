/*
 * Drives the makeup scene with simulated trigger messages and checks how rubbing with a tool fades
 * items, fills the progress bar and ends the tool's mode. Each test presses or releases a tool
 * through the scene, sends OnTriggerStay or OnTriggerEnter messages, then reads the widget alphas.
 */
using UnityEngine;
using Xunit;

public class MakeupTests : SceneTest
{
	readonly ToolScript lipstick, blush;
	readonly MakeupScene scene;
	readonly GameObject color, bare;

	public MakeupTests()
	{
		// BuildMakeup returns the lipstick and hands back the blush through the out parameter.
		lipstick = Scenes.BuildMakeup(out blush);
		scene = (MakeupScene)lipstick.scene;
		color = lipstick.FadeInItemsList[0];
		bare = lipstick.FadeOutItemsList[0];
		FrameLoop.Run(Time.deltaTime);
	}

	void Stay(ToolScript tool, int frames)
	{
		// Each pass stands for one frame of the tool resting on its own intersection item.
		for (int i = 0; i < frames; i++) Scenes.Touch(tool.gameObject, tool.intersectionItem, "OnTriggerStay");
	}

	[Fact]
	public void RubbingTheSelectedToolFadesItsItemsWithTheProgressBarUntilDone()
	{
		scene.ToolPressCallBack(lipstick);
		Stay(lipstick, 8);
		// Eight stays give 0.4, so each stay adds 0.05 to the item fading in and takes 0.05 from
		// the item fading out.
		Assert.Equal(0.4f, Alpha(color), 3);
		Assert.Equal(0.6f, Alpha(bare), 3);
		Assert.Equal(0.4f, scene.prorgressBar.value, 3);
		Assert.True(lipstick.audio.isPlaying);
		// Fifteen more stays make 23 in all, past the 20 needed, and the values end held at 1 and
		// 0.
		Stay(lipstick, 15);
		Assert.Equal(1f, Alpha(color));
		Assert.Equal(0f, Alpha(bare));
		Assert.Equal(1f, scene.prorgressBar.value);
		Assert.False(scene.CheckToolMode(lipstick));
	}

	[Fact]
	public void AToolThatIsNotSelectedOrNotPressedChangesNothing()
	{
		// Neither stays before any press nor stays by a tool other than the pressed one change
		// anything.
		Stay(blush, 3);
		scene.ToolPressCallBack(lipstick);
		Stay(blush, 3);
		Assert.Equal(0f, Alpha(blush.FadeInItemsList[0]));
		scene.ToolReleaseCallBack();
		Stay(lipstick, 3);
		Assert.Equal(0f, Alpha(color));
		Assert.True(scene.CheckToolMode(lipstick));
	}

	[Fact]
	public void FadingInSnapsFrom95PercentButNotFromFull()
	{
		scene.ToolPressCallBack(lipstick);
		color.GetComponent<UISprite>().alpha = 1f;
		Stay(lipstick, 1);
		Assert.Equal(1f, Alpha(bare));
		Assert.True(scene.CheckToolMode(lipstick));
		color.GetComponent<UISprite>().alpha = 0.96f;
		Stay(lipstick, 1);
		Assert.Equal(1f, Alpha(color));
		Assert.Equal(0f, Alpha(bare));
		Assert.False(scene.CheckToolMode(lipstick));
	}

	[Fact]
	public void WithNothingToFadeInTheBarFollowsTheFadingOut()
	{
		// With no fade-in items the fade-out item drives the bar: four stays take it from 1 to 0.8
		// and the bar to 0.2.
		lipstick.FadeInItemsList = new GameObject[0];
		scene.ToolPressCallBack(lipstick);
		Stay(lipstick, 4);
		Assert.Equal(0.8f, Alpha(bare), 3);
		Assert.Equal(0.2f, scene.prorgressBar.value, 3);
		// From 0.04 one more 0.05 step would pass zero, so the alpha ends at 0 and the bar is
		// full.
		bare.GetComponent<UISprite>().alpha = 0.04f;
		Stay(lipstick, 1);
		Assert.Equal(0f, Alpha(bare));
		Assert.Equal(1f, scene.prorgressBar.value);
		Assert.False(scene.CheckToolMode(lipstick));
	}

	[Fact]
	public void AToolThatIsNotAnAlphaToolActsOnceOnEnteringItsItem()
	{
		lipstick.isAlphaTool = false;
		scene.ToolPressCallBack(lipstick);
		Stay(lipstick, 3);
		Assert.Equal(0f, Alpha(color));
		Scenes.Touch(lipstick.gameObject, scene.prorgressBar.gameObject.AddComponent<Collider>().gameObject, "OnTriggerEnter");
		Assert.Equal(0f, Alpha(color));
		Scenes.Touch(lipstick.gameObject, lipstick.intersectionItem, "OnTriggerEnter");
		Assert.Equal(1f, Alpha(color));
		Assert.Equal(0f, Alpha(bare));
	}
}
