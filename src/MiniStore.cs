/*
 * Coin store popup whose video button shows only while "VAIndex" is positive. Each action first
 * hands off, either to an ads state change or to a 100-item purchase, then fades the panel and
 * pops it a second later with the game unpaused.
 */
using UnityEngine;

public class MiniStore : BaseMenu
{
	public GameObject watchAdBtn;
	public GameObject getCoinsBtn;
	public int video_coins;
	public int coins_bundle;
	public static bool parental_flag = false;

	private void Start()
	{
		int value = PlayerPrefs.GetInt("VAIndex");
		if (value > 0) {
			watchAdBtn.SetActive (true);
		} else {
			watchAdBtn.SetActive (false);
		}
		getCoinsBtn.SetActive (true);
	}

	public void MiniStoreCrossBtnCallBack()
	{
		transform.GetComponent<TweenAlpha>().PlayReverse();
		Invoke("PopMenuStorePopUp",1);
	}

	private void PopMenuStorePopUp()
	{
		GameManager.Instance.isPaused = false;
		MenuManager.Instance.PopMenu();
	}

	public void WatchVideoAdCallBack()
	{
		// The count is left as is here; a positive value only moves the ads manager into the
		// incentivized state.
		int value = PlayerPrefs.GetInt ("VAIndex");
		if (value > 0) {
			if (IsVideoShown ()) {
				AdsManager.setStateChange(eGameStates.INCENTIVIZED);
			} 
		} else {
			PlayerPrefs.SetInt("VAIndex", 0);
		}
		MiniStoreCrossBtnCallBack ();
	}

	public void GetCoinsBtnCallBack()
	{
		if(StoreCallBack())
		{
			InAppPurchases.Instance.purchase100Items();
		}
		MiniStoreCrossBtnCallBack();
	}

	private bool StoreCallBack()
	{
		return true;
	}

	private bool IsVideoShown()
	{
		return true;
	}
}
