/*
 * Plays a list of tweens one after another: each tween's finish event calls callback, which starts
 * the next tween in order. Start registers the callbacks and starts the first. After the last
 * tween finishes, callbackName is sent as a message unless it is the literal "null".
 */
using UnityEngine;

public class TweenSequenceManager : MonoBehaviour {
	public delegate void CallbackDelegate();
	public CallbackDelegate callBackDelegate;
	
	public string callbackName = "null";
	
	public UITweener[] tweensList;
	
	private int currentIndex = 0;
	// Use this for initialization
	void Start () {
		for(int i = 0;i<tweensList.Length;i++){
			tweensList[i].AddOnFinished(new EventDelegate.Callback(callback));
		}
		Debug.Log("TOTAL TWEENS: "+tweensList.Length);
		callback();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void callback(){
		if(currentIndex < tweensList.Length){
			UITweener tween = tweensList[currentIndex];
			currentIndex++;
			tween.Play();
			Debug.Log("Play Tween");
		}else{
			if(!callbackName.Equals("null"))SendMessage(callbackName);
			Debug.Log("Sequence Done");
		}
	}
	
	public void callbackTest(){
		Debug.Log("Sequence Done Test");
	}
}
