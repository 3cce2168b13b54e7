/*
 * Builds every game object in code, with its components and inspector values, and forwards the
 * touch and click messages that the engine would deliver. The helpers are layered: UseTool calls
 * Press and Rub, Rub calls Touch, and Press and Touch each run a frame, so every simulated contact
 * advances time. The static keypad array is filled by BuildMenus and read by Type, so BuildMenus
 * must run before any typing. Tweens are added disabled with their endpoints set. HairSalon
 * bundles the references that Program and the Use helpers need.
 */
using UnityEngine;

/// <summary>
/// Builds the game's objects with their components and inspector values in code, as the scene files
/// would, and sends the messages that NGUI and physics would send. It decides nothing itself.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The object is parented through transform.parent only when a parent is given. With null it
	/// stays at the root of the scene.
	/// </summary>
	public static GameObject Make(string name, GameObject parent)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// The component is added to a freshly made object, and the method returns that component
	/// rather than the object.
	/// </summary>
	public static T Make<T>(string name, GameObject parent) where T : Component
	{
		return Make(name, parent).AddComponent<T>();
	}

	public static UISprite Sprite(string name, GameObject parent, float alpha)
	{
		UISprite sprite = Make<UISprite>(name, parent);
		sprite.alpha = alpha;
		return sprite;
	}

	/// <summary>A collider that physics reports to tools touching it.</summary>
	public static GameObject Target(string name, GameObject parent)
	{
		// A target is an object carrying only a Collider. Touch checks that collider, and tools
		// receive it as the message argument.
		return Make<Collider>(name, parent).gameObject;
	}

	/// <summary>The first active object of that type in the scene, or null.</summary>
	public static T Find<T>() where T : Object
	{
		// FindObjectOfType returns null when no object matches, and the cast keeps it null.
		return (T)Object.FindObjectOfType(typeof(T));
	}

	/// <summary>
	/// Returns the same behaviour so callers can set a tween's from or to value in the same
	/// expression.
	/// </summary>
	public static T Disabled<T>(T behaviour) where T : Behaviour
	{
		behaviour.enabled = false;
		return behaviour;
	}

	/// <summary>
	/// The clips are numbered from 1. For example, Clips("hair", 5) makes hair_1 through hair_5.
	/// </summary>
	public static AudioClip[] Clips(string name, int count)
	{
		var clips = new AudioClip[count];
		for (int i = 0; i < count; i++) clips[i] = new AudioClip { name = name + "_" + (i + 1) };
		return clips;
	}

	/// <summary>Physics: one frame of a tool's collider touching a target, reported only while both
	/// colliders are enabled.</summary>
	public static void Touch(GameObject tool, GameObject target, string message)
	{
		// The message goes to the tool's object. SendMessage reaches every component on that
		// object, and DontRequireReceiver keeps objects without a handler silent.
		if (tool.collider.enabled && target.collider.enabled)
			tool.SendMessage(message, target.collider, SendMessageOptions.DontRequireReceiver);
		// A frame runs even when a disabled collider stopped the message.
		FrameLoop.Run(Time.deltaTime);
	}

	/// <summary>
	/// Sends one enter, then the given number of stays, then one exit, so a call runs frames + 2
	/// frames. For example, 4 gives 6.
	/// </summary>
	public static void Rub(GameObject tool, GameObject target, int frames)
	{
		Touch(tool, target, "OnTriggerEnter");
		for (int i = 0; i < frames; i++) Touch(tool, target, "OnTriggerStay");
		Touch(tool, target, "OnTriggerExit");
	}

	/// <summary>NGUI's touch on a tool: OnPress to the tool, then the press or release callback wired
	/// to it in the scene.</summary>
	public static void Press(GameObject tool, bool pressed, System.Action callback)
	{
		// The OnPress message reaches components on the tool, and the callback stands for the
		// scene method wired to the button.
		tool.SendMessage("OnPress", pressed);
		callback();
		FrameLoop.Run(Time.deltaTime);
	}

	/// <summary>One hair step: press the tool, rub each target, hold on for a while, release, and
	/// give the next button time to show.</summary>
	public static void UseTool(GameObject tool, GameObject collider, GameObject[] targets, int frames, float hold,
		System.Action press, System.Action release, System.Action<GameObject> afterEach)
	{
		// tool is the visible sprite that gets pressed. collider is its child that gets rubbed
		// against the targets.
		Press(tool, true, press);
		foreach (GameObject target in targets)
		{
			// Rubs with the collider child rather than the sprite, because the controllers that
			// react to the messages are on that child.
			Rub(collider, target, frames);
			// The callback runs after each target's exit, so callers can print progress per
			// target.
			if (afterEach != null) afterEach(target);
		}
		FrameLoop.Run(hold);
		Press(tool, false, release);
		FrameLoop.Run(1.1f);
	}

	public static void UseTowel(HairSalon salon)
	{
		// The mouth is rubbed first, then the left and right wet hair. The mouth contact reaches
		// MouthEffectController, and the hair contact reaches ToolColliderController, which shares
		// the same object.
		UseTool(salon.towel, salon.towelTool, new[] { salon.mouth, salon.towelTargets[0], salon.towelTargets[1] }, 4, 0f,
			salon.scene.TowelPressCallBack, salon.scene.TowelReleaseCallBack, null);
	}

	public static void UseDryer(HairSalon salon, System.Action<GameObject> afterEach)
	{
		// Each of the four sides gets 5 stay frames, and the press is held for 5.1 seconds before
		// release.
		UseTool(salon.dryer, salon.dryerTool, salon.dryerTargets, 5, 5.1f,
			salon.scene.DryerPressCallBack, salon.scene.DryerReleaseCallBack, afterEach);
	}

	public static void UseComb(HairSalon salon)
	{
		// The comb rubs each of its two messy-hair targets with 4 stay frames.
		UseTool(salon.comb, salon.combTool, salon.combTargets, 4, 0f,
			salon.scene.CombPressCallBack, salon.scene.CombReleaseCallBack, null);
	}

	public static void UseScissor(HairSalon salon, System.Action<GameObject> afterEach)
	{
		// A single stay frame per cut, over the three cut targets.
		UseTool(salon.scissor, salon.scissorTool, salon.cuts, 1, 0f,
			salon.scene.ScissorPressCallBack, salon.scene.ScissorReleaseCallBack, afterEach);
	}

	/// <summary>Opens the menu for that state and runs a frame, so its Start has run.</summary>
	public static T Push<T>(MenuManager menus, GameManager.GameState state) where T : BaseMenu
	{
		// The templates are inactive, so Find sees the pushed copy. If an earlier copy of the same
		// type is still open, Find may return that copy instead.
		menus.PushMenu(state);
		FrameLoop.Run(Time.deltaTime);
		return Find<T>();
	}

	/// <summary>The level selection's store button: pauses and opens the parental gate.</summary>
	public static ParentalControl OpenGate(MenuManager menus)
	{
		// Sets the pause flag the way the store button does, before the gate is pushed.
		GameManager.Instance.isPaused = true;
		return Push<ParentalControl>(menus, GameManager.GameState.ParentalControl);
	}

	public static void Type(ParentalControl gate, string digits)
	{
		// Subtracting '0' turns '7' into index 7. Characters other than '0' to '9' fall outside
		// the ten keys.
		foreach (char digit in digits) gate.KeyPadButtonCallBack(keypad[digit - '0']);
	}

	/// <summary>The parent reads the question and types its answer.</summary>
	public static string Answer(ParentalControl gate)
	{
		// The question label must equal one of the expressions exactly. Otherwise IndexOf gives -1
		// and the array lookup throws.
		return gate.answers[System.Array.IndexOf(gate.expressions, gate.expression_lb.text)];
	}

	public static SoundManager BuildSounds()
	{
		// The dress-up and makeup lists get four clips each and the hair list gets five. The four
		// single clips are named after their fields.
		SoundManager sounds = Make<SoundManager>("SoundManager", null);
		sounds.dressupSounds = Clips("dressup", 4);
		sounds.makeupSounds = Clips("makeup", 4);
		sounds.hairSounds = Clips("hair", 5);
		sounds.be_careful = new AudioClip { name = "be_careful" };
		sounds.relaxing = new AudioClip { name = "relaxing" };
		sounds.feelsGood = new AudioClip { name = "feels_good" };
		sounds.looksBeautiful = new AudioClip { name = "looks_beautiful" };
		return sounds;
	}

	/// <summary>
	/// Key objects indexed by digit, so keypad[3] is the key named "3".
	/// </summary>
	public static GameObject[] keypad;

	/// <summary>The menu templates, inactive until MenuManager pushes a copy.</summary>
	public static MenuManager BuildMenus()
	{
		// Each template object is named after a GameManager.GameState member, because PushMenu
		// finds the template whose name equals state.ToString().
		MenuManager manager = Make<MenuManager>("MenuManager", null);
		GameObject level = Make("LevelSelection", null);
		GameObject makeup = Make("MakeUpScene", null);
		GameObject gate = Make("ParentalControl", null);
		GameObject store = Make("Store", null);
		GameObject miniStore = Make("MiniStore", null);
		GameObject miniMakeUp = Make("MiniMakeUpStore", null);
		GameObject exit = Make("ExitPopUp", null);

		ParentalControl parental = gate.AddComponent<ParentalControl>();
		parental.lb = Make<UILabel>("answer", gate);
		parental.expression_lb = Make<UILabel>("question", gate);
		parental.failed_label = Make<UILabel>("failed", gate);
		parental.success_label = Make<UILabel>("success", gate);
		parental.failed_label.gameObject.SetActive(false);
		parental.success_label.gameObject.SetActive(false);
		// Questions and answers pair by index, so "250 - 38" goes with "212".
		parental.expressions = new[] { "7 + 8 x 9", "12 x 12", "250 - 38" };
		parental.answers = new[] { "79", "144", "212" };
		GameObject pad = Make("keypad", null);
		keypad = new GameObject[10];
		for (int digit = 0; digit < 10; digit++) keypad[digit] = Make(digit.ToString(), pad);

		Store shop = store.AddComponent<Store>();
		// Sets the store's coins bundle value to 500.
		shop.coinsBundle = 500;
		MiniStore mini = miniStore.AddComponent<MiniStore>();
		mini.watchAdBtn = Make("watch_ad", miniStore);
		mini.getCoinsBtn = Make("get_coins", miniStore);
		MiniMakeUpStore miniMake = miniMakeUp.AddComponent<MiniMakeUpStore>();
		miniMake.watchAdBtn = Make("watch_ad", miniMakeUp);
		miniMake.makePackBtn = Make("make_pack", miniMakeUp);
		// Each of the three popups gets a disabled alpha tween that ends at 0.
		foreach (GameObject popup in new[] { store, miniStore, miniMakeUp })
			Disabled(popup.AddComponent<TweenAlpha>()).to = 0f;
		ExitPopUp exitPopUp = exit.AddComponent<ExitPopUp>();
		exitPopUp.exitPopup = Make("popup", exit);
		// The exit popup's inner panel gets a disabled scale tween.
		Disabled(exitPopUp.exitPopup.AddComponent<TweenScale>());

		// PushMenu matches templates by name, not by position, so the order of this list only
		// matters if two names match.
		manager.menus = new BaseMenu[] { level.AddComponent<LevelSelection>(), makeup.AddComponent<MakeupScene>(), parental, shop, mini, miniMake, exitPopUp };
		// The templates stay inactive, so only pushed copies, which PushMenu activates, appear to
		// Find.
		foreach (BaseMenu menu in manager.menus) menu.gameObject.SetActive(false);
		return manager;
	}

	/// <summary>A makeup scene with one rub tool whose items fade in over the lips, and a second
	/// tool that is never selected.</summary>
	public static ToolScript BuildMakeup(out ToolScript other)
	{
		// The progress bar is a child of the scene object.
		MakeupScene scene = Make<MakeupScene>("MakeupScene", null);
		scene.prorgressBar = Make<UIProgressBar>("progress", scene.gameObject);
		GameObject lips = Target("lips", scene.gameObject);
		ToolScript tool = Make<ToolScript>("lipstick", scene.gameObject);
		// StartToolRubSound plays selectedTool.audio. The blush gets no AudioSource, and that
		// method skips a null source.
		tool.gameObject.AddComponent<AudioSource>();
		tool.FadeInItemsList = new[] { Sprite("lip_color", lips, 0f).gameObject };
		tool.FadeOutItemsList = new[] { Sprite("lip_bare", lips, 1f).gameObject };
		other = Make<ToolScript>("blush", scene.gameObject);
		other.FadeInItemsList = new[] { Sprite("cheek_color", scene.gameObject, 0f).gameObject };
		// With an empty fade-out list, ToolHitsDestination only sets the blush's cheek colour to
		// full alpha.
		other.FadeOutItemsList = new GameObject[0];
		// Both tools rub the same lips target and report to the same scene. Each needs its own
		// Collider, because Touch checks the tool's collider before sending anything.
		foreach (ToolScript t in new[] { tool, other })
		{
			t.gameObject.AddComponent<Collider>();
			t.intersectionItem = lips;
			t.scene = scene;
		}
		return tool;
	}

	/// <summary>An AdsManager with two banners, one shown for INCENTIVIZED, and an interstitial
	/// shown for it.</summary>
	public static AdsManager BuildAds()
	{
		AdsManager ads = Make<AdsManager>("AdsManager", null);
		// The video-reward banner is tied to INCENTIVIZED and the menu banner to NONE.
		ads.bannerAdsList = new BaseAdNetwork[] { Ad("banner_video_reward", eGameStates.INCENTIVIZED), Ad("banner_menu", eGameStates.NONE) };
		ads.interstitialAdsList = new BaseAdNetwork[] { Ad("interstitial_video_reward", eGameStates.INCENTIVIZED) };
		return ads;
	}

	static BaseAdNetwork Ad(string name, eGameStates state)
	{
		// Every network made here is a LoggingAdNetwork whose configuration carries only the state
		// it shows at.
		LoggingAdNetwork ad = Make<LoggingAdNetwork>(name, null);
		ad.configuration = new AdNetworkInfo { showThisAdAt = state };
		return ad;
	}

	/// <summary>A tab button that brings its window in and sends the other one out.</summary>
	public static NavWindowController BuildTabs()
	{
		NavWindowController tab = Make<NavWindowController>("tab_eyes", null);
		tab.activeWindow = Make("window_eyes", null);
		// The eyes window tweens from (0, -600, 0) to the origin and starts at the tween's from
		// position.
		Disabled(tab.activeWindow.AddComponent<TweenPosition>()).to = new Vector3(0, 0, 0);
		tab.activeWindow.GetComponent<TweenPosition>().from = new Vector3(0, -600, 0);
		tab.activeWindow.transform.localPosition = new Vector3(0, -600, 0);
		tab.deActiveWindow = new[] { Make("window_lips", null) };
		// The lips window's tween starts at (0, -600, 0).
		Disabled(tab.deActiveWindow[0].AddComponent<TweenPosition>()).from = new Vector3(0, -600, 0);
		tab.tools = new[] { Sprite("lipstick", null, 1f).gameObject };
		Disabled(tab.tools[0].AddComponent<TweenAlpha>()).from = 0f;
		tab.sticks_particles = new[] { Make<ParticleEmitter>("stick_sparkle", null).gameObject };
		// The sparkle starts emitting with its sound playing, so the tab click can visibly change
		// both.
		tab.sticks_particles[0].particleEmitter.emit = true;
		tab.sticks_particles[0].AddComponent<AudioSource>().Play();
		tab.pg_Bar = Make<UIProgressBar>("progress", null);
		return tab;
	}

	public static PrivacyPolicyController BuildPrivacy()
	{
		PrivacyPolicyController privacy = Make<PrivacyPolicyController>("privacy", null);
		privacy.privacyPolicy = Make("privacy_policy", null);
		// The policy starts hidden, and the first start in Program prints its visibility.
		privacy.privacyPolicy.SetActive(false);
		Disabled(privacy.privacyPolicy.AddComponent<TweenPosition>());
		// These two buttons are targets with colliders, and Program prints the first one's
		// collider.enabled.
		privacy.btn_disable = new[] { Target("play_button", null), Target("more_button", null) };
		return privacy;
	}

	public static CartAnimationController BuildCart()
	{
		CartAnimationController cart = Make<CartAnimationController>("cart", null);
		// The cart's texture starts at depth 2, and Program prints the depth after
		// ChangedCartDepthForward.
		cart.gameObject.AddComponent<UITexture>().depth = 2;
		cart.cart_particle = Make<ParticleEmitter>("cart_particle", null).gameObject;
		cart.cart_particle.AddComponent<AudioSource>().clip = new AudioClip { name = "cart_bell" };
		return cart;
	}

	/// <summary>Two tweens, scale then position, played in turn; then the sequence sends its message.</summary>
	public static TweenSequenceManager BuildSequence()
	{
		TweenSequenceManager sequence = Make<TweenSequenceManager>("celebration", null);
		// The scale tween comes before the position tween in the list, and both start disabled.
		sequence.tweensList = new UITweener[] { Disabled(sequence.gameObject.AddComponent<TweenScale>()), Disabled(sequence.gameObject.AddComponent<TweenPosition>()) };
		sequence.callbackName = "callbackTest";
		return sequence;
	}

	public static SetRenderQueue BuildRenderQueue()
	{
		SetRenderQueue queue = Make<SetRenderQueue>("sparkles", null);
		// The sparkles use render queue 3100 on a new material set as the shared material, and
		// Program reads the queue from renderer.material.
		queue.renderQueue = 3100;
		queue.gameObject.AddComponent<Renderer>().sharedMaterial = new Material("sparkle");
		return queue;
	}

	public class HairSalon
	{
		public HairScene scene;
		public GameObject towel, dryer, comb, scissor, nextTowel, nextDryer, nextComb, nextCutting;
		public GameObject towelTool, dryerTool, combTool, scissorTool, mouth;
		public GameObject[] towelTargets, dryerTargets, combTargets, cuts;
		public UIProgressBar progress;
	}

	/// <summary>The hair salon: the character, its four tools with their collider controllers, the
	/// next buttons and the progress bar.</summary>
	public static HairSalon BuildHairSalon()
	{
		var salon = new HairSalon();
		HairScene scene = salon.scene = Make<HairScene>("HairScene", null);
		GameObject root = scene.gameObject;
		scene.blinkEye = Sprite("blink_eye", root, 1f).gameObject;
		scene.body = new[] { Sprite("body", root, 1f).gameObject };
		scene.lips = Sprite("lips", root, 1f).gameObject;
		scene.character_wet = Make("character_wet", root);
		scene.character_dry = Make("character_dry", root);
		scene.character_comb = Make("character_comb", root);
		scene.character_cutting = Make("character_cutting", root);
		// Only the wet character stays active at first.
		foreach (GameObject character in new[] { scene.character_dry, scene.character_comb, scene.character_cutting })
			character.SetActive(false);
		scene.hand_pointer = Make<UITexture>("hand_pointer", root).gameObject;
		Disabled(scene.hand_pointer.AddComponent<TweenPosition>());
		scene.be_careful = Make<AudioSource>("be_careful", root);
		salon.progress = Make<UIProgressBar>("progress", root);

		// The same button is stored both on the scene and in the salon record.
		salon.nextTowel = scene.nextBtn_towel = NextButton("next_towel", root);
		salon.nextDryer = scene.nextBtn_dryer = NextButton("next_dryer", root);
		salon.nextComb = scene.nextBtn_comb = NextButton("next_comb", root);
		salon.nextCutting = scene.nextBtn_cutting = NextButton("next_cutting", root);

		salon.towel = Tool("towel", root);
		// Each tool's collider object is a child of its sprite. Tool components and a Collider are
		// added to it later.
		salon.towelTool = Make("towel_collider", salon.towel);
		salon.towelTargets = new[] { Target("wet_hair_left", root), Target("wet_hair_right", root) };
		ToolColliderController drying = FadeTool(salon, salon.towelTool, salon.towelTargets);
		// The drop sprites fade out with the towel. The fade-in array has two slots left null.
		drying.image_for_fadeout = new[] { Sprite("drops_left", root, 1f).gameObject, Sprite("drops_right", root, 1f).gameObject };
		drying.image_for_fadein = new GameObject[2];
		salon.mouth = Target("mouth", root);
		// Added to the towel's collider object, so the same touch messages that reach the drying
		// controller also reach the mouth effect.
		MouthEffectController mouth = salon.towelTool.AddComponent<MouthEffectController>();
		mouth.lips = scene.lips;
		mouth.col_names = new[] { salon.mouth };
		salon.towel.AddComponent<AudioSource>().clip = new AudioClip { name = "giggle" };

		salon.dryer = scene.hairDryer = Tool("dryer", root);
		salon.dryer.AddComponent<AudioSource>().clip = new AudioClip { name = "dryer_hum" };
		salon.dryerTool = Make("dryer_collider", salon.dryer);
		HairDryerController blowing = salon.dryerTool.AddComponent<HairDryerController>();
		// The four side names also name each side's hair sprite and wind object.
		string[] sides = { "leftCol", "rightCol", "upCol", "downCol" };
		salon.dryerTargets = new GameObject[4];
		blowing.animationsNames = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			// Each side's target is parented under its own hair sprite. Its wind object starts
			// inactive.
			salon.dryerTargets[i] = Target(sides[i], Sprite("hair_" + sides[i], root, 1f).gameObject);
			blowing.animationsNames[i] = Make("wind_" + sides[i], root);
			blowing.animationsNames[i].SetActive(false);
		}
		blowing.collider_name = salon.dryerTargets;
		blowing.obj_for_callback = root;
		blowing.pg_bar = salon.progress;
		// The dryer adds 0.04 progress per step, so 25 steps would take the bar from 0 to 1.
		blowing.pgBar_fill_value = 0.04f;

		salon.comb = scene.comb = Tool("comb", root);
		salon.combTool = Make("comb_collider", salon.comb);
		salon.combTargets = new[] { Target("messy_hair_left", root), Target("messy_hair_right", root) };
		ToolColliderController combing = FadeTool(salon, salon.combTool, salon.combTargets);
		combing.image_for_fadeout = new GameObject[2];
		// The combed-hair sprites start at alpha 0 to fade in, and the fade-out array has two null
		// slots.
		combing.image_for_fadein = new[] { Sprite("combed_left", root, 0f).gameObject, Sprite("combed_right", root, 0f).gameObject };
		scene.comb_hair_particles = new[] { Make<ParticleEmitter>("comb_sparkle_left", root).gameObject, Make<ParticleEmitter>("comb_sparkle_right", root).gameObject };
		foreach (GameObject sparkle in scene.comb_hair_particles)
		{
			// The sparkles are set to emit but start inactive. Program later prints both their
			// active and emit states.
			sparkle.particleEmitter.emit = true;
			sparkle.SetActive(false);
		}

		salon.scissor = scene.scissor = Tool("scissor", root);
		salon.scissor.AddComponent<AudioSource>().clip = new AudioClip { name = "snip" };
		Disabled(salon.scissor.AddComponent<UISpriteAnimation>());
		salon.scissorTool = Make("scissor_collider", salon.scissor);
		ScissorController cutting = salon.scissorTool.AddComponent<ScissorController>();
		// The three cut targets are the same array that UseScissor rubs in order.
		salon.cuts = new[] { Target("cut_hairs_1", root), Target("cut_hairs_2", root), Target("cut_hairs_3", root) };
		cutting.collider_name = salon.cuts;
		cutting.obj_for_callback = root;
		scene.hair_cut_images = new[] { Sprite("hair_front", root, 1f).gameObject, Sprite("hair_left", root, 1f).gameObject, Sprite("hair_right", root, 1f).gameObject };
		GameObject falling = Make("falling_hair", root);
		scene.hair_cut_particle = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			// Each falling piece starts invisible, with a Rigidbody and a disabled
			// DestroyGameObject set to 2 seconds. FallingHair counts only the pieces whose
			// component has been enabled.
			GameObject hair = scene.hair_cut_particle[i] = Sprite("cut_hair_" + (i + 1), falling, 0f).gameObject;
			hair.AddComponent<Rigidbody>();
			Disabled(hair.AddComponent<DestroyGameObject>()).destroy_time = 2f;
		}
		foreach (GameObject tool in new[] { salon.towelTool, salon.dryerTool, salon.combTool, salon.scissorTool })
			tool.AddComponent<Collider>();
		return salon;
	}

	static GameObject NextButton(string name, GameObject root)
	{
		// Next buttons start at alpha 0 with a disabled fade that starts from 0.
		GameObject button = Sprite(name, root, 0f).gameObject;
		Disabled(button.AddComponent<TweenAlpha>()).from = 0f;
		return button;
	}

	/// <summary>
	/// The sprite names follow the tool name. For example, "comb" uses "comb" normally and
	/// "comb_use" while in use.
	/// </summary>
	static GameObject Tool(string name, GameObject root)
	{
		UISprite sprite = Sprite(name, root, 1f);
		ToolController controller = sprite.gameObject.AddComponent<ToolController>();
		controller.normalSprite = name;
		controller.useSprite = name + "_use";
		Disabled(sprite.gameObject.AddComponent<TweenPosition>());
		return sprite.gameObject;
	}

	static ToolColliderController FadeTool(HairSalon salon, GameObject tool, GameObject[] targets)
	{
		ToolColliderController controller = tool.AddComponent<ToolColliderController>();
		controller.collider_name = targets;
		// Each fade step changes the images by 0.25.
		controller.image_fadeout_value = 0.25f;
		controller.obj_for_callback = salon.scene.gameObject;
		controller.initialState = ToolColliderController.TriggerState.onTriggerStay;
		controller.pgBar = salon.progress;
		// Each progress step adds 0.125 to the shared bar, so 8 steps would fill it.
		controller.pgBar_fill_value = 0.125f;
		return controller;
	}
}
