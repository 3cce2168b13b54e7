/*
 * Handles the store popup. Each buy button fades the popup out, pops it from the menu stack and
 * unpauses after one second, then applies its reward. StoreCallBack returns true, so rewards are
 * always applied.
 */
using UnityEngine;

public class Store : BaseMenu {

	public int coinsBundle;
	public int coins_package_1;
	public int coins_package_2;
	public int coins_package_3;

	public void StoreCrossBtnCallBack()
	{
		transform.GetComponent<TweenAlpha>().PlayReverse();
		// The delay gives the reverse alpha tween time to play before the menu is popped.
		Invoke("PopMenuStorePopUp", 1.0f);
	}

	private  void PopMenuStorePopUp()
	{
		Singleton<GameManager>.Instance.isPaused = false;
		Singleton<MenuManager>.Instance.PopMenu ();
	}

	public void BuyEverythingBtnCallBack()
	{
		StoreCrossBtnCallBack ();
		// Buying everything adds a fixed 2000 to the score and stores the makeup-scene unlock in
		// PlayerPrefs; the bundle button below adds coinsBundle instead.
		if (StoreCallBack ()) {
            //if result is success
            
            Singleton<GameManager>.Instance.player.UpdatePlayerScore(2000);
            PlayerPrefs.SetString("isMakeUpSceneUnlocked", "True");
            PlayerPrefs.Save();
		}
	}

	public void BuyMackUpSceneBtnCallBack()
	{

		StoreCrossBtnCallBack ();
		if (StoreCallBack ()) {
			//if result is success
			Singleton<GameManager>.Instance.player.UpdatePlayerScore(coinsBundle);
			MakeupScene.isScoreUpdate=true;
			DressupScene.isScoreUpdate=true;
			LevelSelection.isScoreUpdate=true;
			SelectionScene.isScoreUpdate=true;
		}
	}

	public void BuyCoinsBtnCallBack()
	{

		StoreCrossBtnCallBack ();
		if (StoreCallBack ()) 
        {
			// Coin packages are handed to InAppPurchases; no score is added here.
			InAppPurchases.Instance.purchase100Items();			
		}
	}
    public void BuyCoinsPackageTwoBtnCallBack()
    {

        StoreCrossBtnCallBack();
        if (StoreCallBack())
        {
            InAppPurchases.Instance.purchase500Items(); 
        }
    }
    public void BuyCoinsPackageThreeBtnCallBack()
    {

        StoreCrossBtnCallBack();
        if (StoreCallBack())
        {
			InAppPurchases.Instance.purchase1000Items(); 
        }
    }

	private bool StoreCallBack()
	{
        return true;
	}

	public void AdsFreeBtnCallBack()
	{

	}
}
