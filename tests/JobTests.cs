/*
 * Covers the smaller scene scripts one test at a time: tab windows, ad states, the privacy panel,
 * the cart, tween sequences, render queues, item catalogs read through Currency, image names,
 * scene switching and voice-overs. Each test builds its objects with Scenes helpers or directly,
 * lets time pass with FrameLoop.Run where the script works over frames, and checks positions,
 * alphas, flags, state and lines in Log.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class JobTests : SceneTest
{
	[Fact]
	public void ATabBringsItsWindowInSendsTheOthersOutAndLogsTheClick()
	{
		NavWindowController tab = Scenes.BuildTabs();
		// Set off zero first, so the check at the end shows the click reset the bar to 0.
		tab.pg_Bar.value = 0.5f;
		tab.gameObject.SendMessage("OnClick");
		// 1.1 s lets the windows settle: the active one at the origin, the others at y = -600.
		FrameLoop.Run(1.1f);
		Assert.Equal(new Vector3(0, 0, 0).ToString(), tab.activeWindow.transform.localPosition.ToString());
		Assert.Equal(new Vector3(0, -600, 0).ToString(), tab.deActiveWindow[0].transform.localPosition.ToString());
		Assert.Equal(0f, Alpha(tab.tools[0]));
		Assert.False(tab.sticks_particles[0].particleEmitter.emit || tab.sticks_particles[0].audio.isPlaying);
		Assert.False(tab.pg_Bar.gameObject.activeSelf);
		Assert.Equal(0f, tab.pg_Bar.value);
		Assert.Contains("Analytics event: Gameplay / Button / tab_eyes / 1", Log);
	}

	[Fact]
	public void AStateChangeShowsJustTheAdsSetForThatState()
	{
		AdsManager ads = Scenes.BuildAds();
		FrameLoop.Run(Time.deltaTime);
		Assert.Contains("Ad banner_menu ready", Log);
		// Only the ads set for INCENTIVIZED answer the change and the hide call; the menu banner
		// neither shows nor hides.
		AdsManager.setStateChange(eGameStates.INCENTIVIZED);
		ads.HideBannerAd();
		Assert.Contains("Ad banner_video_reward shows", Log);
		Assert.Contains("Ad interstitial_video_reward shows", Log);
		Assert.Contains("Ad banner_video_reward hides", Log);
		Assert.DoesNotContain("Ad banner_menu shows", Log);
		Assert.DoesNotContain("Ad banner_menu hides", Log);
		AdsManager.setStateChange(eGameStates.NONE);
		// lastGameState holds the state just left, and the menu banner shows again for NONE.
		Assert.Equal(eGameStates.INCENTIVIZED, AdsManager.lastGameState);
		Assert.Contains("Ad banner_menu shows", Log);
	}

	[Fact]
	public void ThePrivacyPolicyShowsAtTheFirstStartOnlyAndTogglesTheOtherButtons()
	{
		PrivacyPolicyController first = Scenes.BuildPrivacy();
		FrameLoop.Run(Time.deltaTime);
		Assert.True(first.privacyPolicy.activeSelf);
		PrivacyPolicyController again = Scenes.BuildPrivacy();
		FrameLoop.Run(Time.deltaTime);
		Assert.False(again.privacyPolicy.activeSelf);

		again.PrivacyBtnCallBack();
		Assert.True(again.privacyPolicy.activeSelf && again.privacyPolicy.GetComponent<TweenPosition>().enabled);
		// DisablePrivacy alternates: the first call keeps the panel up and turns off the collider
		// of btn_disable[1], the second hides the panel and turns the collider back on.
		again.DisablePrivacy();
		Assert.True(again.privacyPolicy.activeSelf);
		Assert.False(again.btn_disable[1].collider.enabled);
		again.DisablePrivacy();
		Assert.False(again.privacyPolicy.activeSelf);
		Assert.True(again.btn_disable[1].collider.enabled);

		Scenes.Make<PrivacyURL>("privacy_link", null).gameObject.SendMessage("OnClick");
		Assert.Contains("http://www.gamestudio.example/privacypolicy.html", Log);
	}

	[Fact]
	public void TheCartSparklesForASecondAndSwapsItsTextureAndDepth()
	{
		CartAnimationController cart = Scenes.BuildCart();
		cart.gameObject.SendMessage("OnClick");
		Assert.True(cart.cart_particle.particleEmitter.emit && cart.cart_particle.audio.isPlaying);
		FrameLoop.Run(1.1f);
		Assert.False(cart.cart_particle.particleEmitter.emit);
		UITexture texture = cart.GetComponent<UITexture>();
		// The texture calls swap between cart/2 and cart/1, and the depth calls between 6 and 2.
		cart.ChangeCart1Texture();
		Assert.Equal("cart/2", texture.mainTexture.name);
		cart.ChangeCart2Texture();
		Assert.Equal("cart/1", texture.mainTexture.name);
		cart.ChangedCartDepthForward();
		Assert.Equal(6, texture.depth);
		cart.ChangedCartDepthBack();
		Assert.Equal(2, texture.depth);
	}

	[Fact]
	public void TweensPlayOneAfterAnotherThenTheSequenceSendsItsMessage()
	{
		TweenSequenceManager sequence = Scenes.BuildSequence();
		UITweener grow = sequence.tweensList[0], move = sequence.tweensList[1];
		// At 0.5 s the first tween runs and the second waits; at 1.5 s the second runs; the
		// message comes only by 2.5 s.
		FrameLoop.Run(0.5f);
		Assert.True(grow.enabled);
		Assert.False(move.enabled);
		FrameLoop.Run(1f);
		Assert.True(move.enabled);
		Assert.DoesNotContain("Sequence Done", Log);
		FrameLoop.Run(1f);
		Assert.Contains("Sequence Done Test", Log);
	}

	[Fact]
	public void TheRenderQueueIsSetOnACopyOfTheMaterial()
	{
		SetRenderQueue queue = Scenes.BuildRenderQueue();
		Material shared = queue.renderer.sharedMaterial;
		FrameLoop.Run(Time.deltaTime);
		Assert.Equal(3100, queue.renderer.material.renderQueue);
		// The shared material keeps 0, so the 3100 sits on another Material held in the renderer's
		// material field.
		Assert.Equal(0, shared.renderQueue);
	}

	[Fact]
	public void TheCatalogsReadBackThroughCurrency()
	{
		// Index 2 is the third character: group and item number "3", locked, not bought, price
		// 1500.
		Currency character = (Currency)DataProvider.getCharactersData()[2];
		Assert.Equal(new object[] { "3", "Character", "3", true, false, 1500 },
			new object[] { character.group, character.kind, character.itemNumber, character.isLocked, character.isBought, character.price });
		Assert.False(((Currency)DataProvider.getLevelScenesData()[0]).isLocked);
		Assert.Equal(2300, ((Currency)DataProvider.getNecklaceData()[11]).price);
		ArrayList[] lists = { DataProvider.getBracletData(), DataProvider.getDressData(), DataProvider.getEarringData(),
			DataProvider.getHairData(), DataProvider.getNecklaceData(), DataProvider.getShoesData(), DataProvider.getBlushOnData(),
			DataProvider.getJewelryData(), DataProvider.getEyeLashData(), DataProvider.getEyeLenseData(),
			DataProvider.getEyeShadeData(), DataProvider.getLipstickData(), DataProvider.getMaskaraData() };
		// Each catalog counts its item numbers from "1" and locks every item from the third on, so
		// index 1 is "2" and open, index 2 is "3" and locked.
		foreach (ArrayList list in lists)
			for (int i = 0; i < list.Count; i++)
			{
				Currency item = (Currency)list[i];
				Assert.Equal((i + 1).ToString(), item.itemNumber);
				Assert.Equal(i >= 2, item.isLocked);
				Assert.False(item.isBought);
			}
	}

	[Fact]
	public void ANecklaceNamesItsImageInItsFolder()
	{
		Necklace necklace = Scenes.Make<Necklace>("necklace", null);
		necklace.imageName = "4";
		Assert.Equal("3_NecklacesAndBows/Necklace/4", necklace.getInGameImageName());
		// A Necklace prefixes its folder path, while a Hair on the same object gives the bare
		// image name.
		Hair hair = necklace.gameObject.AddComponent<Hair>();
		hair.imageName = "4";
		Assert.Equal("4", hair.getInGameImageName());
	}

	[Fact]
	public void SwitchingLoadsTheSceneAndChangesTheState()
	{
		new NavigationManager().SwitchSceneAndState("MakeUp", GameManager.GameState.MakeUpScene);
		Assert.Equal("MakeUp", Application.loadedLevelName);
		Assert.Equal(GameManager.GameState.MakeUpScene, GameManager.Instance.currentState);
	}

	[Fact]
	public void TheSoundManagerInTheScenePlaysTheVoiceOvers()
	{
		Scenes.BuildSounds();
		SoundManager.Instance.PlayHairVoiceOvers();
		SoundManager.Instance.PlayMakeupVoiceOvers();
		SoundManager.Instance.PlayRelaxingSound();
		SoundManager.Instance.PlayLooksBeautiful();
		SoundManager.Instance.PlayBeCareful();
		// The pattern takes any one numbered clip per voice-over call, hair_1 to hair_5 and
		// makeup_1 to makeup_4, in call order.
		Assert.Matches("Sound plays: hair_[1-5]\\s+Sound plays: makeup_[1-4]\\s+Sound plays: relaxing\\s+Sound plays: looks_beautiful\\s+Sound plays: be_careful", Log);
	}
}
