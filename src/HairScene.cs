/*
 * Runs a hair-care scene in four tool stages: towel, dryer, comb and scissor. ToolsCallback marks
 * a stage finished and swaps the character art. The press and release callbacks fade that stage's
 * next button out while the tool is held and back in when it is let go. NextBtnCallBack tweens the
 * current tool out and the next one in; after cutting, it stores progress in PlayerPrefs and opens
 * level selection. While GameManager reports a pause, Update keeps every child collider disabled.
 */
using UnityEngine;

public class HairScene : BaseMenu {
	public GameObject hairDryer, comb, scissor;
	public GameObject[] hair_cut_particle, hair_cut_images;
	GameObject hair_particle;
	public GameObject character_wet, character_dry, character_comb, character_cutting;
	public GameObject nextBtn_towel, nextBtn_dryer, nextBtn_comb, nextBtn_cutting;
	/// <summary>
	/// Set by ToolsCallback; the press and release callbacks change a next button only once its
	/// stage flag is true.
	/// </summary>
	bool isTowel_finished, isDryer_finished, isComb_finished, isScissor_finished;
	public GameObject[] body;
	public GameObject lips, blinkEye,shiningParticle,celebration_Particle,star_Particle;
	Collider[] colliders;
    public GameObject[] comb_hair_particles;
   /// <summary>
   /// Records that the colliders were turned off, so Update turns them back on once, on the first
   /// frame after the pause ends.
   /// </summary>
   bool isPanelPaused = false;
    public AudioSource be_careful;
    public GameObject hand_pointer;

	// Use this for initialization
	void Start () {
        UniversalAnalytics.LogScreenView("HairCuttingScene");
        // Starts the blink loop: showBlinkImage and hideBlinkImage schedule each other, so the eye
        // shows for 0.2 s every 3.2 s.
        showBlinkImage();
		blinkEye.GetComponent<UISprite>().atlas = SelectionScene.selectedCharacter;
		blinkEye.GetComponent<UISprite>().spriteName = "hair_blink";
		blinkEye.GetComponent<UISprite>().MakePixelPerfect();
		// Every body sprite takes the atlas chosen in the selection scene, so the fixed sprite
		// name resolves to the selected character.
		for (int i = 0; i < body.Length; i++) {
			body [i].GetComponent<UISprite>().atlas = SelectionScene.selectedCharacter;
			body [i].GetComponent<UISprite>().spriteName = "hair_character";
			body [i].GetComponent<UISprite>().MakePixelPerfect();
		}
	}

	// Update is called once per frame
	void Update () {
        if (Singleton<GameManager>.Instance.isPaused == true)
        {
            // Runs every frame while paused and fetches the children again each time, so colliders
            // that appear during the pause are also disabled.
            colliders = transform.GetComponentsInChildren<Collider>();
            foreach (Collider col in colliders)
            {
                col.enabled = false;
            }
            isPanelPaused = true;
        }
        else if (isPanelPaused)
        {
            colliders = transform.GetComponentsInChildren<Collider>();
            foreach (Collider col in colliders)
            {
                col.enabled = true;
            }
            isPanelPaused = false;
        }
	}
    public void NextButtonPressed()
    {
        // start next scene here
        Singleton<MenuManager>.Instance.PushMenu(GameManager.GameState.MakeUpScene);
    }
	public void ImageFadeOutCallback(int index){
	}
	public void ImageFadeInCallback(int index){
        comb_hair_particles[index].SetActive(true);
	}
	public void ToolsCallback(GameObject tool){
		if (tool.name == "towel") {
			character_wet.SetActive (false);
			character_dry.SetActive (true);
            isTowel_finished = true;
            Singleton<SoundManager>.Instance.PlayFeelsGood();
            
		} 
		if (tool.name == "dryer") {
			isDryer_finished = true;
		} 
		if (tool.name == "comb") {
			character_comb.SetActive (false);
			character_cutting.SetActive (true);
			isComb_finished = true;
            Singleton<SoundManager>.Instance.PlayDressVoiceOvers();
            // The comb particles turned on by ImageFadeInCallback stop emitting one second after
            // combing finishes.
            Invoke("StopCombHairparticles", 1.0f);
		} 
		if(tool.name == "scissor") {
			character_wet.SetActive(false);
			isScissor_finished = true;
		} 
	}
	public void DryerCallBack(string colName){
		print (colName);
		if (colName == "leftCol") {
            // Left and right differ only by the 180° Y turn, which mirrors the dryer so it faces
            // the other way.
            hairDryer.transform.eulerAngles = new Vector3(0, 0, 55);
		}
		if (colName == "rightCol") {
			hairDryer.transform.eulerAngles = new Vector3(0, 180, 55);
		}
		if(colName=="downCol"){
			hairDryer.transform.eulerAngles = new Vector3(0, 0, -30);
		}
        if (colName == "upCol")
        {
            hairDryer.transform.eulerAngles = new Vector3(0, 0, 150);
        }
	}
	public void ScissorCallBack(GameObject col){
        // Integer Random.Range excludes the upper bound, so this picks template 0 or 1;
        // hair_cut_particle needs at least two entries.
        int randomIndex = Random.Range(0, 2);
        
        hair_particle = Instantiate(hair_cut_particle[randomIndex], hair_cut_particle[randomIndex].transform.localPosition,hair_cut_particle[randomIndex].transform.localRotation) as GameObject;
        // The clone goes under the template's parent with unit scale, then is made fully visible,
        // given gravity and has its DestroyGameObject component enabled.
        hair_particle.transform.parent = hair_cut_particle[randomIndex].transform.parent;
        hair_particle.transform.localScale = Vector3.one;
        hair_particle.GetComponent<UISprite>().alpha = 1f;
        hair_particle.GetComponent<Rigidbody>().useGravity = true;
        hair_particle.GetComponent<DestroyGameObject>().enabled = true;
		// Each cut region moves the falling clump to its own spot and swaps the matching hair
		// image to its cut sprite. cut_hairs_1 also plays the warning clip unless it is already
		// playing.
		if (col.name == "cut_hairs_1") {
            hair_particle.transform.localPosition = new Vector3(22f, 227f, 0f);
			hair_cut_images [0].GetComponent<UISprite>().spriteName = "cutting_front_mid";
			hair_cut_images [0].GetComponent<UISprite>().MakePixelPerfect ();
            if (be_careful.audio.isPlaying == false)
            {
                be_careful.audio.Play();
            }
		}
		if(col.name == "cut_hairs_2"){
            hair_particle.transform.localPosition = new Vector3(-176f, 0f, 0f);
            hair_cut_images[1].GetComponent<UISprite>().spriteName = "cutting_left_mid";
            hair_cut_images[1].GetComponent<UISprite>().MakePixelPerfect();
		}
        if (col.name == "cut_hairs_3")
        {
            hair_particle.transform.localPosition = new Vector3(172, 0f, 0f);
            hair_cut_images[2].GetComponent<UISprite>().spriteName = "cutting_right_mid";
            hair_cut_images[2].GetComponent<UISprite>().MakePixelPerfect();
		}
	}
	public void TowelPressCallBack(){
        HideHandPointer();
		if (isTowel_finished) {
			// Pressing hides the next button while the tool is in use; the release callback fades
			// it back in.
			nextBtn_towel.GetComponent<TweenAlpha> ().PlayReverse ();
		}
	}
	public void DryerPressCallBack(){
        HideHandPointer();
        hairDryer.audio.Play();
		if (isDryer_finished) {
			nextBtn_dryer.GetComponent<TweenAlpha> ().PlayReverse ();
		}
	}
	public void CombPressCallBack(){
        HideHandPointer();
        if (isComb_finished) {
			nextBtn_comb.GetComponent<TweenAlpha> ().PlayReverse ();
		}
	}
	public void ScissorPressCallBack(){
        HideHandPointer();
        if (isScissor_finished) {
			nextBtn_cutting.GetComponent<TweenAlpha> ().PlayReverse ();
		}
	}
	public void TowelReleaseCallBack(){
		if (isTowel_finished) {
			nextBtn_towel.GetComponent<TweenAlpha> ().PlayForward ();
		}
	}
	public void DryerReleaseCallBack(){
        hairDryer.audio.Stop();
		if (isDryer_finished) {
			nextBtn_dryer.GetComponent<TweenAlpha> ().PlayForward ();
		}
	}
	public void CombReleaseCallBack(){
		if (isComb_finished) {
			nextBtn_comb.GetComponent<TweenAlpha> ().PlayForward ();
		}
	}
	public void ScissorReleaseCallBack(){
		if (isScissor_finished) {
			nextBtn_cutting.GetComponent<TweenAlpha> ().PlayForward ();
		}
	}
	public void NextBtnCallBack(GameObject tool1,GameObject tool2,GameObject nextBtn){
		// Leaving the dryer stage swaps to the comb art. The else branch runs only when tool1 is
		// not the dryer and the button is next_cutting; it saves progress and opens level
		// selection.
		if (tool1.name == "dryer") {
			character_dry.SetActive (false);
			character_comb.SetActive (true);
        }
        else if (nextBtn.name == "next_cutting")
        {
            PlayerPrefs.SetString("isHairCoinsEnabled", "True");
            PlayerPrefs.SetInt("CoinCollectValue", LevelSelection.coins_collect);
            PlayerPrefs.SetString("Scene_2", "False");
            PlayerPrefs.Save();
            Singleton<MenuManager>.Instance.PushMenu(GameManager.GameState.LevelSelection);
		}

		// In every stage, the finished tool's controller is disabled, the tool tweens away, the
		// next tool tweens in and the button fades out.
		tool1.GetComponent<ToolController>().enabled = false;
		tool1.GetComponent<TweenPosition> ().PlayReverse ();
		tool2.GetComponent<TweenPosition> ().PlayForward ();
		nextBtn.GetComponent<TweenAlpha> ().PlayReverse ();
	}
    void showBlinkImage()
    {
        blinkEye.SetActive(true);
        Invoke("hideBlinkImage", 0.2f);
    }
    void hideBlinkImage()
    {
        blinkEye.SetActive(false);
        Invoke("showBlinkImage", 3.0f);
       
    }
    void StopShiningParticle()
    {
        shiningParticle.particleEmitter.emit = false;
    }
    void StopCombHairparticles()
    {
        foreach (GameObject hairParticle in comb_hair_particles)
        {
            hairParticle.particleEmitter.emit = false;
        }

    }
    public void ShowHandPointer() {
        hand_pointer.GetComponent<UITexture>().alpha = 1f;
        hand_pointer.GetComponent<TweenPosition>().enabled = true;
        // The hint hides itself after 1.5 s; any tool press hides it sooner through
        // HideHandPointer.
        Invoke("HideHandPointer", 1.5f);
    }
    void HideHandPointer() {
        hand_pointer.GetComponent<UITexture>().alpha = 0f;
        // Resetting the tween returns the pointer to its start, so the next ShowHandPointer
        // replays the motion from the beginning.
        hand_pointer.GetComponent<TweenPosition>().ResetToBeginning();
        hand_pointer.GetComponent<TweenPosition>().enabled = false;
    }
}
