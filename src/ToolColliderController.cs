/*
 * Fades images as a tool touches named areas, either on entry or while staying. Area a fades
 * image_for_fadeout[a] out and image_for_fadein[a] in while a progress bar fills. A finished
 * area's collider is disabled and its index reported once; when all areas finish, ToolsCallback is
 * sent and the bar is reset.
 */
using UnityEngine;

public class ToolColliderController : MonoBehaviour {

    public GameObject[] image_for_fadeout;
    public GameObject[] image_for_fadein;
	public  GameObject[] collider_name;
	public float image_fadeout_value;

	public GameObject obj_for_callback;
	public enum TriggerState{
		onTriggerEnter,
		onTriggerStay,
		onTriggerExit
	}

	public TriggerState initialState;
	/// <summary>
	/// Counts finished areas in one check pass and is zeroed when the pass is incomplete.
	/// </summary>
	int callbackFlag;
	int callbackFlag_fadein;


    public UIProgressBar pgBar;
    public float pgBar_fill_value;
	// Use this for initialization
	void Start () {
	
	}



	void OnTriggerEnter(Collider col)
	{
		if (initialState == TriggerState.onTriggerEnter) {
			for (int a = 0; a < collider_name.Length; a++) {
				if (col.name == collider_name [a].name) {
					ImageFadeInAndFadeOut (a);
				}
			}
		}
	}

	void OnTriggerStay(Collider col)
	{
		if (initialState == TriggerState.onTriggerStay) {
			for (int a = 0; a < collider_name.Length; a++) {
				if (col.name == collider_name [a].name) {
					ImageFadeInAndFadeOut (a);
				}
			}
		}
	}

	void OnTriggerExit(Collider col)
	{

	}

	void ImageFadeInAndFadeOut(int index)
	{

        if (image_for_fadeout[index] != null)
        {
            
            // Each trigger call shifts alpha by image_fadeout_value, so a value of 0.05 empties a
            // full image in roughly 20 calls.
            image_for_fadeout[index].GetComponent<UISprite>().alpha -= image_fadeout_value;
            pgBar.gameObject.SetActive(true);
            pgBar.value += pgBar_fill_value;
        }


        if (image_for_fadein[index] != null)
        {
            image_for_fadein[index].GetComponent<UISprite>().alpha += image_fadeout_value;
            pgBar.gameObject.SetActive(true);
            pgBar.value += pgBar_fill_value;
        }
		CheckImageOpacity ();
	}

	void CheckImageOpacity()
	{
		// All three arrays are indexed together and must have the same length.
		for (int a = 0; a < image_for_fadeout.Length; a++) {
			// This is read before the pass disables the collider, so area a is reported only on
			// the pass that first finds it finished.
			bool notified = !collider_name [a].collider.enabled;
			if (image_for_fadeout [a] != null) {
				if (image_for_fadeout [a].GetComponent<UISprite> ().alpha <= 0) {
					callbackFlag++;

					collider_name [a].collider.enabled = false;
					if (!notified)
						obj_for_callback.SendMessage ("ImageFadeOutCallback",a, SendMessageOptions.RequireReceiver);
				} else {
					// An unfinished area counts down, so any area still fading keeps the total
					// below the area count.
					callbackFlag--;
				}
			} 
			if (image_for_fadein [a] != null) {
				if (image_for_fadein [a].GetComponent<UISprite> ().alpha >= 1) {
					callbackFlag_fadein ++;

					collider_name [a].collider.enabled = false;
					if (!notified)
						obj_for_callback.SendMessage ("ImageFadeInCallback",a, SendMessageOptions.RequireReceiver);
				} else {
					callbackFlag_fadein--;
				}
			} 
                
			
		}
		if (callbackFlag == collider_name.Length ||callbackFlag_fadein == collider_name.Length) {
			obj_for_callback.SendMessage ("ToolsCallback", transform.parent.gameObject, SendMessageOptions.RequireReceiver);
            pgBar.value = 0f;
            pgBar.gameObject.SetActive(false);
		} else {
			callbackFlag = 0;
			callbackFlag_fadein =0;
		}


	}
}
