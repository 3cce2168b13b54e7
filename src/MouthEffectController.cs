/*
 * Opens a lips sprite when a named collider touches this trigger, and initialState picks the mode.
 * In enter mode it opens once, plays the parent's sound and closes after three seconds; in stay
 * mode it opens on every stay call. Leaving stops the sound in every mode.
 */
using UnityEngine;

public class MouthEffectController : MonoBehaviour {

    public GameObject lips;
    public GameObject[] col_names;
	public enum TriggerState{
		onTriggerEnter,
		onTriggerStay,
		onTriggerExit
	}

	public TriggerState initialState;

    void OnTriggerEnter(Collider col)
    {
		if (initialState == TriggerState.onTriggerEnter) 
		{

			for (int a = 0; a < col_names.Length; a++) {
				if (col.name == col_names [a].name) {

					// The parent may have no AudioSource, so sound is only played or stopped when
					// one exists.
					if (transform.parent.audio != null) {
						if (!transform.parent.audio.isPlaying) {
							transform.parent.audio.Play ();
						}
					}

					lips.GetComponent<UISprite> ().spriteName = "hair_lip_open";
					Invoke ("ShowCloseMouth", 3);
				}					
			}
		}	
    }
    void OnTriggerStay(Collider col)
    {
		if (initialState == TriggerState.onTriggerStay) 
		{
			for (int a = 0; a < col_names.Length; a++) 
			{
				if (col.name == col_names [a].name) 
				{
					lips.GetComponent<UISprite> ().spriteName = "hair_lip_open";
				}
			}
		}		
    }
    void OnTriggerExit(Collider col)
    {
		for (int a = 0; a < col_names.Length; a++) 
		{
			if (col.name == col_names [a].name) 
			{
				if (transform.parent.audio != null) 
				{
					transform.parent.audio.Stop ();
				}				
			}
		}
    }

    void ShowCloseMouth()
    {
        lips.GetComponent<UISprite>().spriteName = "hair_lip_close";
    }
}
