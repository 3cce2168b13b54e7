/*
 * Popup that offers a video reward or a makeup unlock, and either one adds 1000 score; the saved
 * "VAIndex" count decides whether the video button shows and drops by one per rewarded video.
 * Closing fades the panel out, then one second later unpauses, pops it and opens level selection.
 */
using UnityEngine;


public class MiniMakeUpStore : BaseMenu
{
    public GameObject watchAdBtn;
    public GameObject makePackBtn;

    private void Start()
    {
        // GetInt returns 0 for a missing key, so the video button stays hidden until a positive
        // count is saved.
        int value = PlayerPrefs.GetInt("VAIndex");

        if (value > 0)
        {
            watchAdBtn.SetActive(true);
        }
        else
        {
            watchAdBtn.SetActive(false);
        }

        makePackBtn.SetActive(true);
    }

    public void MiniStoreCrossBtnCallBack()
    {
        // The fade starts at once, and PopMenuStorePopUp sets the delay back to 2 seconds before
        // the menu is popped.
        transform.GetComponent<TweenAlpha>().delay = 0f;
        transform.GetComponent<TweenAlpha>().PlayReverse();
        Invoke("PopMenuStorePopUp", 1);
    }

    private void PopMenuStorePopUp()
    {
        GameManager.Instance.isPaused = false;
        transform.GetComponent<TweenAlpha>().delay = 2f;
        MenuManager.Instance.PopMenu();
        MenuManager.Instance.PushMenu(GameManager.GameState.LevelSelection);
    }

    public void WatchVideoAdCallBack()
    {
        // Invoke only schedules the pop, so the reward below still runs while the panel fades; a
        // count of 3 grants 1000 score and saves 2.
        MiniStoreCrossBtnCallBack();
        int value = PlayerPrefs.GetInt("VAIndex");

        if (value > 0)
        {
            if (IsVideoShown())
            {
                GameManager.Instance.player.UpdatePlayerScore(1000);
                value--;
                PlayerPrefs.SetInt("VAIndex", value);
                PlayerPrefs.SetString("isVideoWatchedForMakeUp", "True");
                PlayerPrefs.Save();

            }

        }
        else
        {
            PlayerPrefs.SetInt("VAIndex", 0);
            PlayerPrefs.SetString("isVideoWatchedForMakeUp", "False");
            PlayerPrefs.Save();
        }
    }

    public void UnlockMakeUpBtnCallBack()
    {
        MiniStoreCrossBtnCallBack();
        if(StoreCallBack())
        {
            GameManager.Instance.player.UpdatePlayerScore(1000);
            PlayerPrefs.SetString("isMakeUpSceneUnlocked", "True");
            PlayerPrefs.Save();
        }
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
