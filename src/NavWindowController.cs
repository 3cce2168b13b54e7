using UnityEngine;

/// <summary>
/// On click, reverses the tweens that slide the other windows and tool icons out, silences the
/// stick particles, slides activeWindow in, logs the button name to analytics, and resets the
/// progress bar.
/// </summary>
public class NavWindowController : MonoBehaviour {
	public GameObject activeWindow;
	public GameObject[] deActiveWindow;
 
    public GameObject[] tools;
    public GameObject[] sticks_particles;

    public UIProgressBar pg_Bar;


	void OnClick()
	{
        foreach (GameObject go in deActiveWindow)
        {
            go.GetComponent<TweenPosition>().PlayReverse();
        }
        foreach (GameObject go in tools)
        {
            go.GetComponent<TweenAlpha>().PlayReverse();
        }

        foreach (GameObject go in sticks_particles)
        {
            go.particleEmitter.emit = false;
            go.audio.Stop();
        }
        
        activeWindow.GetComponent<TweenPosition>().PlayForward();
		UniversalAnalytics.LogEvent (Constants.GA_CATEGORY_TYPE_GAMEPLAY,Constants.GA_ACTION_TYPE_BUTTON,transform.name,1);

        // pg_Bar may be left unassigned, and then the reset is skipped.
        if (pg_Bar != null)
        {
            pg_Bar.gameObject.SetActive(false);
            pg_Bar.value = 0f;
        }

	}

}
