/*
 * Drives a whole play-through without a running engine. Main clears PlayerPrefs, builds the sounds
 * and the menu templates, then runs four stages in a fixed order. Every stage shares one
 * MenuManager, the GameManager singleton's score and pause flag, and PlayerPrefs, and nothing
 * resets them between stages. Each stage calls the game's callbacks directly, lets frames pass
 * with FrameLoop.Run, and prints what it sees through Step and Show. Later stages read the score
 * and saved values exactly as the earlier stages left them.
 */
using UnityEngine;

/// <summary>
/// The start: plays Unity's part. It builds the scenes (Scenes), sends the touches and trigger
/// messages that NGUI and physics would send, runs frames, and prints what the game did.
/// </summary>
public static class Program
{
	/// <summary>
	/// Step starts a new section with a blank line and a "== " heading. Show prints one indented "
	/// &gt; " result line under the current section.
	/// </summary>
	static void Step(string what) { System.Console.WriteLine(); System.Console.WriteLine("== " + what); }
	static void Show(string what) { System.Console.WriteLine("   > " + what); }

	public static void Main()
	{
		// Every PlayerPrefs value printed later, such as isHairCoinsEnabled or VAIndex, therefore
		// comes from this run alone.
		PlayerPrefs.DeleteAll();
		Scenes.BuildSounds();
		// One MenuManager holds the inactive templates, and every later stage pushes copies of
		// them through it.
		MenuManager menus = Scenes.BuildMenus();
		PlayHairSalon(menus);
		PlayParentalGateAndStore(menus);
		PlayStores(menus);
		PlayTheRest(menus);
	}

	/// <summary>
	/// Runs the four hair tools in the order towel, dryer, comb, scissor. After each tool, it calls
	/// NextBtnCallBack with the current tool, the tool that follows and that step's next button.
	/// </summary>
	static void PlayHairSalon(MenuManager menus)
	{
		Step("Hair salon starts");
		Scenes.HairSalon salon = Scenes.BuildHairSalon();
		HairScene scene = salon.scene;
		// Gives the fresh salon half a second of frames before the towel is first pressed.
		FrameLoop.Run(0.5f);

		Step("Towel: rub the wet hair dry");
		Scenes.UseTowel(salon);
		Show("dry hair shown: " + scene.character_dry.activeSelf + ", towel's next button alpha " + salon.nextTowel.GetComponent<UISprite>().alpha);
		// The arguments are the finished tool, the tool to bring in and the button that was
		// pressed.
		scene.NextBtnCallBack(salon.towel, salon.dryer, salon.nextTowel);

		Step("Dryer: blow each side");
		Scenes.UseDryer(salon, side => Show("dryer turned to " + salon.dryer.transform.eulerAngles + ", progress " + salon.progress.value.ToString("F2")));
		scene.NextBtnCallBack(salon.dryer, salon.comb, salon.nextDryer);
		Show("comb hair shown: " + scene.character_comb.activeSelf);

		Step("Comb: comb the hair smooth");
		Scenes.UseComb(salon);
		Show("sparkles on: " + scene.comb_hair_particles[0].activeSelf + ", still emitting: " + scene.comb_hair_particles[0].particleEmitter.emit + ", cutting shown: " + scene.character_cutting.activeSelf);
		scene.NextBtnCallBack(salon.comb, salon.scissor, salon.nextComb);

		Step("Scissor: three cuts");
		// The callback runs once after each of the three cuts, so the count is printed after every
		// cut.
		Scenes.UseScissor(salon, cut => Show(cut.name + ": " + FallingHair() + " piece(s) of hair falling"));
		// The count of falling pieces is taken again after another 1.5 seconds. The pieces were
		// given destroy_time 2 in BuildHairSalon.
		FrameLoop.Run(1.5f);
		Show("a little later: " + FallingHair() + " piece(s) of hair left");
		scene.NextBtnCallBack(salon.scissor, salon.comb, salon.nextCutting);
		FrameLoop.Run(0.1f);
		Show("saved: isHairCoinsEnabled=" + PlayerPrefs.GetString("isHairCoinsEnabled") + ", CoinCollectValue=" + PlayerPrefs.GetInt("CoinCollectValue") + ", Scene_2=" + PlayerPrefs.GetString("Scene_2"));
		Show("level selection open: " + (Scenes.Find<LevelSelection>() != null));
		// Destroying the root also destroys its children, so later FindObjectsOfType and Find
		// calls no longer see the salon's objects.
		Object.Destroy(scene.gameObject);
	}

	/// <summary>
	/// Counts only DestroyGameObject components that are enabled. BuildHairSalon adds them
	/// disabled, so pieces that were never enabled are not counted. FindObjectsOfType also skips
	/// inactive objects.
	/// </summary>
	static int FallingHair()
	{
		int count = 0;
		foreach (DestroyGameObject hair in Object.FindObjectsOfType(typeof(DestroyGameObject)))
			if (hair.enabled) count++;
		return count;
	}

	static void PlayParentalGateAndStore(MenuManager menus)
	{
		Step("Parental gate from the level selection's store button: a wrong answer");
		ParentalControl gate = Scenes.OpenGate(menus);
		// "9999" matches none of the three answers set in BuildMenus ("79", "144", "212"), so the
		// check gets an answer it cannot accept.
		Scenes.Type(gate, "9999");
		Show("question " + gate.expression_lb.text + ", typed " + gate.lb.text);
		gate.CheckAnswerStore();
		// The frames run before the gate is looked up again, and GameManager's pause flag is
		// printed with the result.
		FrameLoop.Run(1.1f);
		Show("failed shown, gate closed: " + (Scenes.Find<ParentalControl>() == null) + ", paused " + GameManager.Instance.isPaused);

		Step("Parental gate again: the right answer");
		gate = Scenes.OpenGate(menus);
		// Answer finds the shown question's index in expressions and types the answer at the same
		// index. For example, "12 x 12" is at index 1, so "144" is typed.
		Scenes.Type(gate, Scenes.Answer(gate));
		Show("question " + gate.expression_lb.text + ", typed " + gate.lb.text);
		gate.CheckAnswerStore();
		FrameLoop.Run(1.1f);
		Store store = Scenes.Find<Store>();
		Show("store open: " + (store != null));

		Step("Store: buy everything");
		// The score is taken before the purchase so the printed line shows the change.
		int before = GameManager.Instance.player.score;
		store.BuyEverythingBtnCallBack();
		FrameLoop.Run(1.1f);
		Show("score " + before + " -> " + GameManager.Instance.player.score + ", isMakeUpSceneUnlocked=" + PlayerPrefs.GetString("isMakeUpSceneUnlocked") + ", store closed: " + (Scenes.Find<Store>() == null));
	}

	/// <summary>
	/// Opens a fresh gate, types the correct answer and confirms through the store check or the
	/// mini-store check. It then lets 1.1 seconds pass and returns the first active T, or null if
	/// none is open.
	/// </summary>
	static T OpenThroughGate<T>(MenuManager menus, bool store) where T : BaseMenu
	{
		ParentalControl gate = Scenes.OpenGate(menus);
		Scenes.Type(gate, Scenes.Answer(gate));
		if (store) gate.CheckAnswerStore(); else gate.CheckAnswerMiniStore();
		FrameLoop.Run(1.1f);
		return Scenes.Find<T>();
	}

	static void PlayStores(MenuManager menus)
	{
		Step("Store: a coin package (billing answers unpaid)");
		int score = GameManager.Instance.player.score;
		// The result is used without a null check, so this line needs the correct answer to have
		// opened the Store.
		OpenThroughGate<Store>(menus, true).BuyCoinsPackageThreeBtnCallBack();
		FrameLoop.Run(1.1f);
		Show("score unchanged: " + (GameManager.Instance.player.score == score));

		Step("Store: buy the makeup scene");
		OpenThroughGate<Store>(menus, true).BuyMackUpSceneBtnCallBack();
		FrameLoop.Run(1.1f);
		Show("score " + GameManager.Instance.player.score + ", makeup scene to update its score: " + MakeupScene.isScoreUpdate);

		Step("Ads, then the mini store's watch-video button with one video left");
		AdsManager ads = Scenes.BuildAds();
		// The new AdsManager gets one frame before it is used, just as Push does for menus.
		FrameLoop.Run(Time.deltaTime);
		// This is set before the mini store opens, because the watch-video button's state is read
		// right after it opens.
		PlayerPrefs.SetInt("VAIndex", 1);
		MiniStore mini = OpenThroughGate<MiniStore>(menus, false);
		Show("watch-video button shown: " + mini.watchAdBtn.activeSelf);
		mini.WatchVideoAdCallBack();
		FrameLoop.Run(1.1f);
		// The banner is hidden before the ads state and last state are printed.
		ads.HideBannerAd();
		Show("ads state " + AdsManager.gameState + " after " + AdsManager.lastGameState + ", mini store closed: " + (Scenes.Find<MiniStore>() == null));

		Step("Mini makeup store: unlock the makeup");
		// Push opens the mini makeup store directly, without going through the parental gate.
		Scenes.Push<MiniMakeUpStore>(menus, GameManager.GameState.MiniMakeUpStore).UnlockMakeUpBtnCallBack();
		FrameLoop.Run(1.1f);
		Show("score " + GameManager.Instance.player.score + ", level selection open again: " + (Scenes.Find<LevelSelection>() != null));
	}

	static void PlayTheRest(MenuManager menus)
	{
		Step("Makeup: the blush is not selected, then the lipstick is rubbed on");
		ToolScript blush;
		ToolScript lipstick = Scenes.BuildMakeup(out blush);
		MakeupScene makeup = (MakeupScene)lipstick.scene;
		UISprite color = lipstick.FadeInItemsList[0].GetComponent<UISprite>();
		FrameLoop.Run(Time.deltaTime);
		// No tool has been pressed yet, so MakeupScene.selectedTool is null and
		// CheckToolMode(blush) is false.
		Scenes.Rub(blush.gameObject, blush.intersectionItem, 5);
		Show("cheek color alpha " + blush.FadeInItemsList[0].GetComponent<UISprite>().alpha);
		// This selects the lipstick and sets isToolPressed. The blush stays unselected for the
		// rest of this stage.
		makeup.ToolPressCallBack(lipstick);
		// Each showItem call adds fadeStep, which is 0.05. For example, 8 calls would take the lip
		// colour's alpha from 0 to 0.40.
		Scenes.Rub(lipstick.gameObject, lipstick.intersectionItem, 8);
		Show("lip color alpha " + color.alpha.ToString("F2") + ", progress " + makeup.prorgressBar.value.ToString("F2"));
		Scenes.Rub(lipstick.gameObject, lipstick.intersectionItem, 15);
		// ToolReleaseCallBack only clears isToolPressed and leaves selectedTool set. The "still
		// selected" line therefore reports true unless unselectMode ran in between.
		makeup.ToolReleaseCallBack();
		Show("lip color alpha " + color.alpha + ", bare lips alpha " + lipstick.FadeOutItemsList[0].GetComponent<UISprite>().alpha + ", progress " + makeup.prorgressBar.value + ", still selected: " + makeup.CheckToolMode(lipstick));

		Step("Tab windows: the eyes tab");
		NavWindowController tab = Scenes.BuildTabs();
		// Sends the click the way NGUI would deliver one to the tab button.
		tab.gameObject.SendMessage("OnClick");
		FrameLoop.Run(1.1f);
		Show("eyes window at " + tab.activeWindow.transform.localPosition + ", sticks emitting: " + tab.sticks_particles[0].particleEmitter.emit);

		Step("Exit popup: No, then Yes; the end screen's next button");
		ExitPopUp exitPopUp = Scenes.Push<ExitPopUp>(menus, GameManager.GameState.ExitPopUp);
		Show("paused: " + GameManager.Instance.isPaused);
		exitPopUp.ExitPopUpNoBtnCallback();
		Show("paused: " + GameManager.Instance.isPaused);
		Scenes.Push<ExitPopUp>(menus, GameManager.GameState.ExitPopUp).ExitPopUpYesBtnCallback();
		Scenes.Make<EndScreen>("EndScreen", null).NextButtonPressed();

		Step("Privacy policy: first start, its button, its toggle, its link");
		// The privacy controller is built twice. The first build only prints whether the policy
		// shows, and the second also uses its button and toggle.
		for (int start = 1; start <= 2; start++)
		{
			PrivacyPolicyController privacy = Scenes.BuildPrivacy();
			FrameLoop.Run(Time.deltaTime);
			Show("start " + start + ": policy shown " + privacy.privacyPolicy.activeSelf);
			if (start == 1) continue;
			privacy.PrivacyBtnCallBack();
			// DisablePrivacy is called twice, with the policy's visibility and the first other
			// button's collider printed after each call.
			privacy.DisablePrivacy();
			Show("shown " + privacy.privacyPolicy.activeSelf + ", other buttons on: " + privacy.btn_disable[0].collider.enabled);
			privacy.DisablePrivacy();
			Show("shown " + privacy.privacyPolicy.activeSelf + ", other buttons on: " + privacy.btn_disable[0].collider.enabled);
		}
		// This click has no result that is printed afterwards.
		Scenes.Make<PrivacyURL>("privacy_link", null).gameObject.SendMessage("OnClick");

		Step("Cart: click, textures, depth");
		CartAnimationController cart = Scenes.BuildCart();
		// The particle state is printed once right after the click and again after 1.1 seconds and
		// the texture and depth calls.
		cart.gameObject.SendMessage("OnClick");
		Show("particles emitting: " + cart.cart_particle.particleEmitter.emit);
		FrameLoop.Run(1.1f);
		cart.ChangeCart1Texture();
		cart.ChangedCartDepthForward();
		UITexture texture = cart.GetComponent<UITexture>();
		Show("particles emitting: " + cart.cart_particle.particleEmitter.emit + ", texture " + texture.mainTexture.name + ", depth " + texture.depth);

		Step("Tween sequence and render queue");
		Scenes.BuildSequence();
		SetRenderQueue queue = Scenes.BuildRenderQueue();
		// Lets 2.1 seconds of frames pass so the sequence's tweens can run before the render queue
		// is read.
		FrameLoop.Run(2.1f);
		Show("sparkles drawn in queue " + queue.renderer.material.renderQueue);

		Step("Item catalogs and image names");
		foreach (Currency c in DataProvider.getCharactersData())
			Show(c.kind + " " + c.itemNumber + ": locked " + c.isLocked + ", price " + c.price);
		Show("necklaces " + DataProvider.getNecklaceData().Count + ", earrings " + DataProvider.getEarringData().Count);
		// A bare Necklace component is enough here, since only imageName and getInGameImageName
		// are used.
		Necklace necklace = Scenes.Make<Necklace>("necklace", null);
		necklace.imageName = "4";
		Show("necklace image " + necklace.getInGameImageName());

		Step("Scene and state switch, voice-overs");
		// A single call changes both the loaded level and GameManager's state. The next line
		// prints both.
		new NavigationManager().SwitchSceneAndState("DressUp", GameManager.GameState.Store);
		Show("level " + Application.loadedLevelName + ", state " + GameManager.Instance.currentState);
		// The SoundManager that BuildSounds made already holds its clips, and these calls play
		// them.
		SoundManager sounds = SoundManager.Instance;
		sounds.PlayHairVoiceOvers();
		sounds.PlayMakeupVoiceOvers();
		sounds.PlayBeCareful();
		sounds.PlayRelaxingSound();
		sounds.PlayLooksBeautiful();
	}
}
