/*
 * Checks the menu flow through MenuManager: the parental gate in front of the stores, store
 * purchases and their saved flags, the video offer that depends on the saved VAIndex count, and
 * the exit popup. Menus are pushed by game state and looked up in the scene afterwards.
 * FrameLoop.Run advances time, so menus that close after a delay or on the next frame have gone by
 * the time they are looked up.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	readonly MenuManager menus;

	public MenuTests()
	{
		menus = Scenes.BuildMenus();
	}

	ParentalControl Template()
	{
		// The third entry of the menus array is the gate template, which lets tests check that
		// each opened gate is a separate copy.
		return (ParentalControl)menus.menus[2];
	}

	[Fact]
	public void TheGateTakesThreeDigitsClosesOnAWrongAnswerAndOpensTheStoreOnTheRightOne()
	{
		ParentalControl gate = Scenes.OpenGate(menus);
		// Five digits are typed, but the label keeps only the first three.
		Scenes.Type(gate, "98765");
		Assert.Equal("987", gate.lb.text);
		gate.CheckAnswerStore();
		Assert.True(gate.failed_label.gameObject.activeSelf);
		// A wrong answer shows the failure label, and the gate closes within 1.1 seconds without
		// pausing the game.
		FrameLoop.Run(1.1f);
		Assert.Null(Scenes.Find<ParentalControl>());
		Assert.False(GameManager.Instance.isPaused);

		gate = Scenes.OpenGate(menus);
		Assert.Equal("", gate.lb.text);
		// The reopened gate starts empty and has its own label under its own transform, not the
		// one from the template.
		Assert.NotSame(Template().lb, gate.lb);
		Assert.Same(gate.transform, gate.lb.transform.parent);
		Scenes.Type(gate, Scenes.Answer(gate));
		Assert.Equal(Scenes.Answer(gate), gate.lb.text);
		gate.CheckAnswerStore();
		FrameLoop.Run(1.1f);
		Assert.Null(Scenes.Find<ParentalControl>());
		Assert.NotNull(Scenes.Find<Store>());
		Assert.True(GameManager.Instance.isPaused);
		// Typing into the copy leaves the template's label empty.
		Assert.Equal("", Template().lb.text);
	}

	[Fact]
	public void TheGateOpensTheMiniStoreOrIsCancelled()
	{
		ParentalControl gate = Scenes.OpenGate(menus);
		Scenes.Type(gate, Scenes.Answer(gate));
		gate.CheckAnswerMiniStore();
		FrameLoop.Run(1.1f);
		Assert.NotNull(Scenes.Find<MiniStore>());
		// Cancelling closes the new gate after one frame and leaves the mini store that is already
		// open in place.
		Scenes.OpenGate(menus).CancelBtnCallBack();
		FrameLoop.Run(Time.deltaTime);
		Assert.Null(Scenes.Find<ParentalControl>());
		Assert.NotNull(Scenes.Find<MiniStore>());
		Assert.False(GameManager.Instance.isPaused);
	}

	[Fact]
	public void BuyingEverythingAdds2000SavesTheUnlockAndClosesAfterTheFade()
	{
		Store store = Scenes.Push<Store>(menus, GameManager.GameState.Store);
		store.BuyEverythingBtnCallBack();
		Assert.Equal(2000, GameManager.Instance.player.score);
		Assert.Equal("True", PlayerPrefs.GetString("isMakeUpSceneUnlocked"));
		// The store is still shown at 0.9 seconds and gone by 1.1, so it closes somewhere between
		// the two.
		FrameLoop.Run(0.9f);
		Assert.NotNull(Scenes.Find<Store>());
		FrameLoop.Run(0.2f);
		Assert.Null(Scenes.Find<Store>());
	}

	[Fact]
	public void BuyingTheMakeupSceneAddsTheBundleAndFlagsEveryScene()
	{
		Scenes.Push<Store>(menus, GameManager.GameState.Store).BuyMackUpSceneBtnCallBack();
		Assert.Equal(500, GameManager.Instance.player.score);
		Assert.True(MakeupScene.isScoreUpdate && DressupScene.isScoreUpdate && LevelSelection.isScoreUpdate && SelectionScene.isScoreUpdate);
	}

	[Fact]
	public void ACoinPackageIsAnsweredUnpaidAndCreditsNothing()
	{
		Scenes.Push<Store>(menus, GameManager.GameState.Store).BuyCoinsPackageTwoBtnCallBack();
		Scenes.Push<MiniStore>(menus, GameManager.GameState.MiniStore).GetCoinsBtnCallBack();
		Assert.Equal(0, GameManager.Instance.player.score);
		Assert.Contains("purchase of 500 items answered unpaid", Log);
		Assert.Contains("purchase of 100 items answered unpaid", Log);
	}

	[Fact]
	public void TheMiniStoreOffersAVideoOnlyWhileOneIsLeft()
	{
		AdsManager ads = Scenes.BuildAds();
		FrameLoop.Run(Time.deltaTime);
		MiniStore mini = Scenes.Push<MiniStore>(menus, GameManager.GameState.MiniStore);
		// Saved values are cleared before each test, so VAIndex reads 0: the video button stays
		// hidden, only the coins button shows, and asking for a video leaves the ad state at NONE.
		Assert.False(mini.watchAdBtn.activeSelf);
		Assert.True(mini.getCoinsBtn.activeSelf);
		mini.WatchVideoAdCallBack();
		Assert.Equal(eGameStates.NONE, AdsManager.gameState);
		FrameLoop.Run(1.1f);
		Assert.Null(Scenes.Find<MiniStore>());

		PlayerPrefs.SetInt("VAIndex", 1);
		mini = Scenes.Push<MiniStore>(menus, GameManager.GameState.MiniStore);
		// A saved count of 1 shows the button, and the request sets the incentivized state.
		Assert.True(mini.watchAdBtn.activeSelf);
		mini.WatchVideoAdCallBack();
		Assert.Equal(eGameStates.INCENTIVIZED, AdsManager.gameState);
	}

	[Fact]
	public void TheMiniMakeUpStoreRewardsAVideoWhileOneIsLeft()
	{
		PlayerPrefs.SetInt("VAIndex", 2);
		MiniMakeUpStore store = Scenes.Push<MiniMakeUpStore>(menus, GameManager.GameState.MiniMakeUpStore);
		Assert.True(store.watchAdBtn.activeSelf);
		store.WatchVideoAdCallBack();
		// Watching a video rewards 1000 and lowers the saved count from 2 to 1.
		Assert.Equal(1000, GameManager.Instance.player.score);
		Assert.Equal(1, PlayerPrefs.GetInt("VAIndex"));
		Assert.Equal("True", PlayerPrefs.GetString("isVideoWatchedForMakeUp"));
		FrameLoop.Run(1.1f);
		Assert.Null(Scenes.Find<MiniMakeUpStore>());
		Assert.NotNull(Scenes.Find<LevelSelection>());

		PlayerPrefs.SetInt("VAIndex", 0);
		store = Scenes.Push<MiniMakeUpStore>(menus, GameManager.GameState.MiniMakeUpStore);
		Assert.False(store.watchAdBtn.activeSelf);
		store.WatchVideoAdCallBack();
		// At a count of 0 the callback credits nothing, so the score stays at the 1000 from the
		// first round and the flag reads False.
		Assert.Equal(1000, GameManager.Instance.player.score);
		Assert.Equal("False", PlayerPrefs.GetString("isVideoWatchedForMakeUp"));
	}

	[Fact]
	public void UnlockingTheMakeupAdds1000AndReturnsToLevelSelection()
	{
		Scenes.Push<MiniMakeUpStore>(menus, GameManager.GameState.MiniMakeUpStore).UnlockMakeUpBtnCallBack();
		Assert.Equal(1000, GameManager.Instance.player.score);
		Assert.Equal("True", PlayerPrefs.GetString("isMakeUpSceneUnlocked"));
		FrameLoop.Run(1.1f);
		Assert.NotNull(Scenes.Find<LevelSelection>());
		Assert.False(GameManager.Instance.isPaused);
	}

	[Fact]
	public void TheExitPopupPausesUntilNoAndQuitsOnYes()
	{
		ExitPopUp popup = Scenes.Push<ExitPopUp>(menus, GameManager.GameState.ExitPopUp);
		// The back-button flag is set by hand so that the No button can be seen clearing it.
		menus.isBackBtnPressed = true;
		Assert.True(GameManager.Instance.isPaused);
		popup.ExitPopUpNoBtnCallback();
		Assert.False(GameManager.Instance.isPaused || menus.isBackBtnPressed);
		FrameLoop.Run(Time.deltaTime);
		Assert.Null(Scenes.Find<ExitPopUp>());
		Scenes.Push<ExitPopUp>(menus, GameManager.GameState.ExitPopUp).ExitPopUpYesBtnCallback();
		Assert.Contains("Application quits", Log);
		Scenes.Make<EndScreen>("EndScreen", null).NextButtonPressed();
		Assert.Contains("Next Pressed", Log);
	}

	[Fact]
	public void AStateWithoutAMenuOpensNothingAndPoppingNothingIsHarmless()
	{
		menus.menus = new BaseMenu[0];
		// With an empty menus array, pushing Store opens nothing and logs that there is no menu,
		// and the pop that follows still leaves no menu in the scene.
		menus.PushMenu(GameManager.GameState.Store);
		menus.PopMenu();
		FrameLoop.Run(Time.deltaTime);
		Assert.Null(Scenes.Find<BaseMenu>());
		Assert.Contains("No menu for Store", Log);
	}
}
