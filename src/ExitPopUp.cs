/*
 * Pauses the game as soon as the exit popup starts. Yes quits the application. No pops the menu,
 * clears the pause and back-button flags, and reverses the popup's scale tween.
 */
using UnityEngine;

public class ExitPopUp : BaseMenu
{
	public GameObject exitPopup;
    void Start()
    {
        Singleton<GameManager>.Instance.isPaused = true;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
	public void ExitPopUpYesBtnCallback()
	{
		Application.Quit();
	}
	public void ExitPopUpNoBtnCallback()
	{
		Singleton<MenuManager>.Instance.PopMenu();
		Singleton<GameManager>.Instance.isPaused = false;
		Singleton<MenuManager>.Instance.isBackBtnPressed = false;
		exitPopup.GetComponent<TweenScale>().PlayReverse();
	}
}
