/*
 * Runs a scissor tool over three named areas. Touching one plays the parent's sprite animation and
 * sound, reports the touched object to a callback object, and marks that area cut. Once all three
 * are marked, Update sends ToolsCallback and clears the marks.
 */
using UnityEngine;

public class ScissorController : MonoBehaviour {

    public GameObject[] collider_name;
    public GameObject obj_for_callback;
    /// <summary>
    /// One flag per area, indexed like collider_name, so collider_name must have at most three
    /// entries.
    /// </summary>
    bool[] end_flags;
	// Use this for initialization
	void Start () {
        end_flags = new bool[3];
	}

    void Update()
    {
        if (end_flags[0] & end_flags[1] & end_flags[2])
        {
            SendCallBack();
            // A fresh array clears all three flags, so the callback fires once per full set of
            // cuts.
            end_flags = new bool[3];
        }
    }
    void OnTriggerEnter(Collider col)
    {
        for (int a = 0; a < collider_name.Length; a++)
        {
            if (col.name == collider_name[a].name)
            {
                transform.parent.GetComponent<UISpriteAnimation>().enabled = true;

                if (!transform.parent.audio.isPlaying)
                    transform.parent.audio.Play();

                // The animation stops after five seconds even if the tool stays; leaving stops it
                // at once.
                Invoke("StopAnimation", 5f);

                obj_for_callback.SendMessage("ScissorCallBack", col.gameObject, SendMessageOptions.RequireReceiver);
                end_flags[a] = true;
            }
        }
    }
    void OnTriggerExit(Collider col)
    {
        for (int a = 0; a < collider_name.Length; a++)
        {
            if (col.name == collider_name[a].name)
            {
                transform.parent.GetComponent<UISpriteAnimation>().enabled = false;
                transform.parent.audio.Stop();

                StopAnimation();
            }
        }
    }
    void StopAnimation()
    {
        if (transform.parent.GetComponent<UISpriteAnimation>().enabled)
        {
            transform.parent.GetComponent<UISpriteAnimation>().enabled = false;
        }
    }
    void SendCallBack()
    {
        obj_for_callback.SendMessage("ToolsCallback", transform.parent.gameObject, SendMessageOptions.RequireReceiver);
    }
   
}
