using UnityEngine;

/// <summary>
/// Shows the privacy panel only on the first run and records that in PlayerPrefs; a button can
/// reopen it.
/// </summary>
public class PrivacyPolicyController : MonoBehaviour {

	public GameObject privacyPolicy;
    public GameObject[] btn_disable;
    bool flag;
	// Use this for initialization
	void Start () {
        if (PlayerPrefs.GetString("NotShowAgain") != "True")
        {
            privacyPolicy.SetActive(true);
		    PlayerPrefs.SetString("NotShowAgain","True");
		    PlayerPrefs.Save();
        }
    }
    public void PrivacyBtnCallBack()
    {
        privacyPolicy.SetActive(true);
        privacyPolicy.GetComponent<TweenPosition>().PlayForward();
    }

	/// <summary>
	/// Alternates on each call. The first call disables the listed buttons' colliders, and the next
	/// hides the panel and re-enables them; flag tracks which call comes next.
	/// </summary>
	public void DisablePrivacy() {

        if (flag)
        {
            privacyPolicy.SetActive(false);
            flag = false;
            foreach (GameObject go in btn_disable)
            {
                go.collider.enabled = true;
            }
        }
        else
        {
            flag = true;
            foreach (GameObject go in btn_disable)
            {
                go.collider.enabled = false;
            }
        }
	}
}
