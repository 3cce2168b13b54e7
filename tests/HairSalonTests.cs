/*
 * Drives the hair-salon scene from Scenes.BuildHairSalon through its four tools and checks what
 * each step leaves behind. Every test gets a fresh build with sounds and menus and 0.1 s of frames
 * already run. Tools are worked through the Scenes helpers and the scene's own callbacks, time
 * passes only through FrameLoop.Run, and the checks read active images, widget alphas, sprite
 * names, saved PlayerPrefs and lines in Log.
 */
using UnityEngine;
using Xunit;

public class HairSalonTests : SceneTest
{
	readonly Scenes.HairSalon salon;
	readonly HairScene scene;

	public HairSalonTests()
	{
		Scenes.BuildSounds();
		Scenes.BuildMenus();
		salon = Scenes.BuildHairSalon();
		scene = salon.scene;
		// Three frames of 1/30 s, so each enabled script on an active object has had its Start
		// before a test begins.
		FrameLoop.Run(0.1f);
	}

	[Fact]
	public void TheFourToolsLeadFromWetHairToLevelSelection()
	{
		Assert.Contains("Analytics screen view: HairCuttingScene", Log);
		Scenes.UseTowel(salon);
		Assert.True(scene.character_dry.activeSelf);
		Assert.Equal(1f, Alpha(salon.nextTowel));
		Assert.Contains("Sound plays: feels_good", Log);
		scene.NextBtnCallBack(salon.towel, salon.dryer, salon.nextTowel);
		Assert.False(salon.towel.GetComponent<ToolController>().enabled);

		string turned = null;
		Scenes.UseDryer(salon, side => turned += side.name + salon.dryer.transform.eulerAngles);
		// Expected turns: 55° about z at the left, the same mirrored by 180° about y at the right,
		// 150° at the top and -30° at the bottom.
		Assert.Equal("leftCol(0.0, 0.0, 55.0)rightCol(0.0, 180.0, 55.0)upCol(0.0, 0.0, 150.0)downCol(0.0, 0.0, -30.0)", turned);
		Assert.Equal(1f, Alpha(salon.nextDryer));
		scene.NextBtnCallBack(salon.dryer, salon.comb, salon.nextDryer);
		Assert.True(scene.character_comb.activeSelf);

		Scenes.UseComb(salon);
		Assert.True(scene.character_cutting.activeSelf);
		Assert.True(scene.comb_hair_particles[1].activeSelf);
		Assert.False(scene.comb_hair_particles[1].particleEmitter.emit);
		Assert.Contains("Sound plays: dressup_", Log);
		scene.NextBtnCallBack(salon.comb, salon.scissor, salon.nextComb);

		Scenes.UseScissor(salon, null);
		Assert.Equal("cutting_right_mid", scene.hair_cut_images[2].GetComponent<UISprite>().spriteName);
		Assert.Equal(1f, Alpha(salon.nextCutting));
		scene.NextBtnCallBack(salon.scissor, salon.comb, salon.nextCutting);
		// One frame runs before these checks, so whatever the callback leaves to the frame loop
		// has happened.
		FrameLoop.Run(Time.deltaTime);
		Assert.Equal("True", PlayerPrefs.GetString("isHairCoinsEnabled"));
		Assert.Equal("False", PlayerPrefs.GetString("Scene_2"));
		Assert.NotNull(Scenes.Find<LevelSelection>());
		Assert.DoesNotContain("Error", Log);
	}

	[Fact]
	public void TowelFinishesOnlyWhenEveryImageIsWiped()
	{
		Scenes.Press(salon.towel, true, scene.TowelPressCallBack);
		// Four rubs clear one image and show the progress bar; the character dries only after the
		// second image, when the bar hides and resets to 0.
		Scenes.Rub(salon.towelTool, salon.towelTargets[0], 4);
		Assert.False(salon.towelTargets[0].collider.enabled);
		Assert.True(salon.progress.gameObject.activeSelf);
		Assert.False(scene.character_dry.activeSelf);
		Scenes.Rub(salon.towelTool, salon.towelTargets[1], 4);
		Assert.True(scene.character_dry.activeSelf);
		Assert.False(salon.progress.gameObject.activeSelf);
		Assert.Equal(0f, salon.progress.value);
	}

	[Fact]
	public void TowelOpensTheMouthUntilThreeSecondsLater()
	{
		Scenes.Touch(salon.towelTool, salon.mouth, "OnTriggerEnter");
		Assert.Equal("hair_lip_open", scene.lips.GetComponent<UISprite>().spriteName);
		Assert.True(salon.towel.audio.isPlaying);
		Scenes.Touch(salon.towelTool, salon.mouth, "OnTriggerExit");
		Assert.False(salon.towel.audio.isPlaying);
		// The sound stops when the towel leaves, but the lips close only after three seconds of
		// frames.
		FrameLoop.Run(3f);
		Assert.Equal("hair_lip_close", scene.lips.GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void DryerFinishesFiveSecondsAfterLeavingTheHair()
	{
		GameObject side = salon.dryerTargets[1];
		Scenes.Press(salon.dryer, true, scene.DryerPressCallBack);
		Scenes.Touch(salon.dryerTool, side, "OnTriggerStay");
		Assert.Equal(0f, Alpha(side.transform.parent.gameObject));
		Assert.True(salon.dryer.audio.isPlaying);
		// Twenty-six stays on one side in all, after which the progress bar has hidden.
		for (int i = 0; i < 25; i++) Scenes.Touch(salon.dryerTool, side, "OnTriggerStay");
		Assert.False(salon.progress.gameObject.activeSelf);
		Scenes.Touch(salon.dryerTool, side, "OnTriggerExit");
		Assert.Equal(1f, Alpha(side.transform.parent.gameObject));
		// Released 4.5 s after leaving the hair, the dryer does not finish; pressed and released
		// again about 5.6 s after, it does.
		FrameLoop.Run(4.5f);
		Scenes.Press(salon.dryer, false, scene.DryerReleaseCallBack);
		FrameLoop.Run(1.1f);
		Assert.Equal(0f, Alpha(salon.nextDryer));
		Scenes.Press(salon.dryer, true, scene.DryerPressCallBack);
		Scenes.Press(salon.dryer, false, scene.DryerReleaseCallBack);
		FrameLoop.Run(1.1f);
		Assert.Equal(1f, Alpha(salon.nextDryer));
	}

	[Fact]
	public void ScissorFinishesOnlyAfterAllThreeCuts()
	{
		Scenes.Press(salon.scissor, true, scene.ScissorPressCallBack);
		// Cuts 0 and 2 alone leave the wet character showing and the next button hidden; the
		// middle cut completes the set.
		Scenes.Rub(salon.scissorTool, salon.cuts[0], 1);
		Scenes.Rub(salon.scissorTool, salon.cuts[2], 1);
		Scenes.Press(salon.scissor, false, scene.ScissorReleaseCallBack);
		FrameLoop.Run(1.1f);
		Assert.Equal(0f, Alpha(salon.nextCutting));
		Assert.True(scene.character_wet.activeSelf);
		Scenes.Rub(salon.scissorTool, salon.cuts[1], 1);
		Assert.False(scene.character_wet.activeSelf);
		// The finish is reported once, not again on every later frame.
		scene.character_wet.SetActive(true);
		FrameLoop.Run(0.5f);
		Assert.True(scene.character_wet.activeSelf);
	}

	[Fact]
	public void EachCutDropsACopyOfTheHairThatIsDestroyedLater()
	{
		Scenes.Rub(salon.scissorTool, salon.cuts[1], 1);
		GameObject template = scene.hair_cut_particle[0].transform.parent.gameObject;
		DestroyGameObject[] falling = template.transform.GetComponentsInChildren<DestroyGameObject>();
		// Three hair pieces plus the new copy, which is found last as the newest object under the
		// template.
		Assert.Equal(4, falling.Length);
		DestroyGameObject copy = falling[3];
		Assert.True(copy.enabled && copy.GetComponent<Rigidbody>().useGravity);
		Assert.Equal(1f, Alpha(copy.gameObject));
		Assert.Equal(new Vector3(-176, 0, 0).ToString(), copy.transform.localPosition.ToString());
		Assert.False(scene.hair_cut_particle[0].GetComponent<DestroyGameObject>().enabled);
		Assert.Equal(0f, Alpha(scene.hair_cut_particle[0]));
		// After 2.1 s of frames only the copy is destroyed; the three original pieces stay.
		FrameLoop.Run(2.1f);
		Assert.Equal(3, template.transform.GetComponentsInChildren<DestroyGameObject>().Length);
	}

	[Fact]
	public void PausingTurnsTheSceneCollidersOffUntilUnpaused()
	{
		GameManager.Instance.isPaused = true;
		// Each change of the pause flag is checked after one frame, as the colliders follow it in
		// a frame.
		FrameLoop.Run(Time.deltaTime);
		Assert.False(salon.towelTool.collider.enabled);
		GameManager.Instance.isPaused = false;
		FrameLoop.Run(Time.deltaTime);
		Assert.True(salon.towelTool.collider.enabled && salon.towelTargets[0].collider.enabled);
	}
}
