/*
 * Swaps a tool's sprite while it is pressed and, once released, eases it back to a remembered
 * start position. Pressing can also play the tagged camera's TweenScale forward, and releasing
 * plays it in reverse. The start position is taken from the current local transform and copied
 * into startPos two seconds later, either at Start when initial_pos_flag is set or whenever
 * SeeToolInitialPosition is called.
 */
using UnityEngine;

public class ToolController : MonoBehaviour
{
	public string normalSprite;
	public string useSprite;
	
	/// <summary>
	/// Starts true, so Update leaves the tool where it is until the first release.
	/// </summary>
	public bool isPress = true;
	
	internal Vector3 initialPosition;
	internal Quaternion initialRotation;
	
	private Vector3 startPos;
	public bool initial_pos_flag = false;
	public bool isCameraMove = false;
	// Use this for initialization
	void Start ()
	{
		if(initial_pos_flag)
		{
		initialPosition = transform.localPosition;
		initialRotation = transform.localRotation;
		
		Invoke("SetStartPosition",2.0f);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(!isPress && transform.animation != null && !transform.animation.isPlaying)
		{
			// Factor 0.08 closes 8% of the remaining gap each frame, e.g. x of 100 toward 0 gives
			// 92, then 84.64; z is kept. Until SetStartPosition runs, startPos is (0,0,0), so the
			// tool is pulled toward its parent's origin.
			transform.localPosition = new Vector3(
				Mathf.Lerp(transform.localPosition.x,startPos.x,0.08f),
				Mathf.Lerp(transform.localPosition.y,startPos.y,0.08f),
				transform.localPosition.z);
			transform.localRotation = initialRotation;
			
			transform.gameObject.GetComponent<UISprite>().spriteName = normalSprite;
			transform.gameObject.GetComponent<UISprite>().MakePixelPerfect();
			

		} 
		else if(!isPress)
		{
			transform.localPosition = new Vector3(
				Mathf.Lerp(transform.localPosition.x,startPos.x,0.08f),
				Mathf.Lerp(transform.localPosition.y,startPos.y,0.08f),
				transform.localPosition.z);
			transform.localRotation = initialRotation;
			
		}
	}
	
	public void OnPress(bool isPressed){
		isPress = isPressed;
		if(isPressed)
		{
			transform.gameObject.GetComponent<UISprite>().spriteName = useSprite;
			transform.gameObject.GetComponent<UISprite>().MakePixelPerfect();
			if(isCameraMove)
            {
              GameObject.FindGameObjectWithTag("Camera").GetComponent<TweenScale>().PlayForward();
            }
			
		} else {
        if(transform.animation != null)
		{
		 // On release the normal sprite returns only if the animation has stopped; if it is still
		 // playing, the use sprite stays and this object's TweenScale is disabled.
		 if (!transform.animation.isPlaying)
		 {
          transform.gameObject.GetComponent<UISprite>().spriteName = normalSprite;
          transform.gameObject.GetComponent<UISprite>().MakePixelPerfect();
		 }
		 else
		 {
		  transform.gameObject.GetComponent<UISprite>().spriteName = useSprite;
          transform.gameObject.GetComponent<UISprite>().MakePixelPerfect();
		  transform.GetComponent<TweenScale>().enabled = false;
		 }
		}
		else
		{
		transform.gameObject.GetComponent<UISprite>().spriteName = normalSprite;
			transform.gameObject.GetComponent<UISprite>().MakePixelPerfect();
		}
			if(isCameraMove){
			GameObject.FindGameObjectWithTag("Camera").GetComponent<TweenScale>().PlayReverse();
			}
		}
	}
	
	public void SeeToolInitialPosition()
	{
		initialPosition = transform.localPosition;
		initialRotation = transform.localRotation;
		
		// startPos keeps its previous value for these two seconds, so a release in that window
		// still returns to the old position.
		Invoke("SetStartPosition",2.0f);
	}
	
	void SetStartPosition()
	{
		startPos = initialPosition;
	}
}
