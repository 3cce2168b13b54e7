/*
 * Handles a dryer tool held over named trigger areas. While the tool stays in one, the area's
 * parent sprite is hidden, the matching animation runs, the callback object is told the area name,
 * and a progress bar fills. Leaving restores the sprite and stops the animation, and five seconds
 * later the tool's parent is reported as done.
 */
using UnityEngine;

public class HairDryerController : MonoBehaviour {

    public GameObject[] collider_name;
    /// <summary>
    /// Matched to collider_name by index, so it needs at least as many entries as collider_name.
    /// </summary>
    public GameObject[] animationsNames;

    public GameObject obj_for_callback;

    public UIProgressBar pg_bar;
    public float pgBar_fill_value;
    void Start()
    {
       
       
    }
    void OnTriggerStay(Collider col)
    {
        for (int a = 0; a < collider_name.Length; a++)
        {
            if (col.name == collider_name[a].name)
            {
                col.transform.parent.GetComponent<UISprite>().alpha = 0f;
                animationsNames[a].SetActive(true);

                obj_for_callback.SendMessage("DryerCallBack", col.name, SendMessageOptions.RequireReceiver);

                pg_bar.gameObject.SetActive(true);

                pg_bar.value += pgBar_fill_value;
                if (pg_bar.value >= 1)
                {
                    pg_bar.gameObject.SetActive(false);
                }
            }
        }
    }
    void OnTriggerExit(Collider col)
    {
        for (int a = 0; a < collider_name.Length; a++)
        {
            if (col.name == collider_name[a].name)
            {
                col.transform.parent.GetComponent<UISprite>().alpha = 1f;

                animationsNames[a].SetActive(false);

                Invoke("StopAnimation", 5f);
            }
        }
    }
    void StopAnimation()
    {
        obj_for_callback.SendMessage("ToolsCallback", transform.parent.gameObject, SendMessageOptions.RequireReceiver);
    }
   

}
