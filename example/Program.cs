using UnityEngine;

/// <summary>
/// The start: plays Unity's part. It builds the scenes (Scenes), sends the touches and trigger
/// messages that NGUI and physics would send, runs frames, and prints what the game did.
/// </summary>
public static class Program
{
	static void Step(string what) { System.Console.WriteLine(); System.Console.WriteLine("== " + what); }
	static void Show(string what) { System.Console.WriteLine("   > " + what); }

	/// <summary>NGUI's touch on a tool: OnPress to the tool, then the press or release callback wired
	/// to it in the scene.</summary>
	static void Press(GameObject tool, bool pressed, System.Action callback)
	{
		tool.SendMessage("OnPress", pressed);
		callback();
		FrameLoop.Run(Time.deltaTime);
	}

	public static void Main()
	{
		PlayerPrefs.DeleteAll();
		Scenes.BuildSounds();
		MenuManager menus = Scenes.BuildMenus();
		PlayHairSalon(menus);
		PlayParentalGateAndStore(menus);
		PlayTheRest(menus);
	}

	static void PlayHairSalon(MenuManager menus)
	{
		Step("Hair salon starts");
		Scenes.HairSalon salon = Scenes.BuildHairSalon();
		HairScene scene = salon.scene;
		FrameLoop.Run(0.5f);

		Step("Towel: rub the wet hair dry");
		Press(salon.towel, true, scene.TowelPressCallBack);
		Scenes.Rub(salon.towelTool, salon.mouth, 2);
		foreach (GameObject wet in salon.towelTargets) Scenes.Rub(salon.towelTool, wet, 4);
		Press(salon.towel, false, scene.TowelReleaseCallBack);
		FrameLoop.Run(1.1f);
		Show("dry hair shown: " + scene.character_dry.activeSelf + ", towel's next button alpha " + salon.nextTowel.GetComponent<UISprite>().alpha);
		scene.NextBtnCallBack(salon.towel, salon.dryer, salon.nextTowel);

		Step("Dryer: blow each side");
		Press(salon.dryer, true, scene.DryerPressCallBack);
		foreach (GameObject side in salon.dryerTargets)
		{
			Scenes.Rub(salon.dryerTool, side, 5);
			Show("dryer turned to " + salon.dryer.transform.eulerAngles + ", progress " + salon.progress.value.ToString("F2"));
		}
		FrameLoop.Run(5.1f);
		Press(salon.dryer, false, scene.DryerReleaseCallBack);
		FrameLoop.Run(1.1f);
		scene.NextBtnCallBack(salon.dryer, salon.comb, salon.nextDryer);
		Show("comb hair shown: " + scene.character_comb.activeSelf);

		Step("Comb: comb the hair smooth");
		Press(salon.comb, true, scene.CombPressCallBack);
		foreach (GameObject messy in salon.combTargets) Scenes.Rub(salon.combTool, messy, 4);
		Show("sparkles on: " + scene.comb_hair_particles[0].activeSelf + ", cutting shown: " + scene.character_cutting.activeSelf);
		Press(salon.comb, false, scene.CombReleaseCallBack);
		FrameLoop.Run(1.1f);
		Show("sparkles still emitting: " + scene.comb_hair_particles[0].particleEmitter.emit);
		scene.NextBtnCallBack(salon.comb, salon.scissor, salon.nextComb);

		Step("Scissor: three cuts");
		Press(salon.scissor, true, scene.ScissorPressCallBack);
		foreach (GameObject cut in salon.cuts)
		{
			Scenes.Rub(salon.scissorTool, cut, 1);
			Show(cut.name + ": " + FallingHair() + " piece(s) of hair falling");
		}
		FrameLoop.Run(2.5f);
		Show("after 2.5 s: " + FallingHair() + " piece(s) of hair left");
		Press(salon.scissor, false, scene.ScissorReleaseCallBack);
		FrameLoop.Run(1.1f);
		scene.NextBtnCallBack(salon.scissor, salon.comb, salon.nextCutting);
		FrameLoop.Run(0.1f);
		Show("saved: isHairCoinsEnabled=" + PlayerPrefs.GetString("isHairCoinsEnabled") + ", CoinCollectValue=" + PlayerPrefs.GetInt("CoinCollectValue") + ", Scene_2=" + PlayerPrefs.GetString("Scene_2"));
		Show("level selection open: " + (Object.FindObjectOfType(typeof(LevelSelection)) != null));
		Object.Destroy(scene.gameObject);
	}

	static int FallingHair()
	{
		int count = 0;
		foreach (DestroyGameObject hair in Object.FindObjectsOfType(typeof(DestroyGameObject)))
			if (hair.enabled) count++;
		return count;
	}

	static ParentalControl OpenGate(MenuManager menus)
	{
		GameManager.Instance.isPaused = true;
		menus.PushMenu(GameManager.GameState.ParentalControl);
		FrameLoop.Run(Time.deltaTime);
		return (ParentalControl)Object.FindObjectOfType(typeof(ParentalControl));
	}

	static void Type(ParentalControl gate, string digits)
	{
		foreach (char digit in digits) gate.KeyPadButtonCallBack(Scenes.keypad[digit - '0']);
	}

	/// <summary>The parent reads the question and types its answer.</summary>
	static string Answer(ParentalControl gate)
	{
		return gate.answers[System.Array.IndexOf(gate.expressions, gate.expression_lb.text)];
	}

	static void PlayParentalGateAndStore(MenuManager menus)
	{
		Step("Parental gate from the level selection's store button: a wrong answer");
		ParentalControl gate = OpenGate(menus);
		Type(gate, "9999");
		Show("question " + gate.expression_lb.text + ", typed " + gate.lb.text);
		gate.CheckAnswerStore();
		FrameLoop.Run(1.1f);
		Show("failed shown, gate closed: " + (Object.FindObjectOfType(typeof(ParentalControl)) == null) + ", paused " + GameManager.Instance.isPaused);

		Step("Parental gate again: the right answer");
		gate = OpenGate(menus);
		Type(gate, Answer(gate));
		Show("question " + gate.expression_lb.text + ", typed " + gate.lb.text);
		gate.CheckAnswerStore();
		FrameLoop.Run(1.1f);
		Store store = (Store)Object.FindObjectOfType(typeof(Store));
		Show("store open: " + (store != null));

		Step("Store: buy everything");
		int before = GameManager.Instance.player.score;
		store.BuyEverythingBtnCallBack();
		FrameLoop.Run(1.1f);
		Show("score " + before + " -> " + GameManager.Instance.player.score + ", isMakeUpSceneUnlocked=" + PlayerPrefs.GetString("isMakeUpSceneUnlocked") + ", store closed: " + (Object.FindObjectOfType(typeof(Store)) == null));
	}

	static void PlayTheRest(MenuManager menus)
	{
	}
}
