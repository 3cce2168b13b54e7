/*
 * Base ad network whose init, show and hide hooks do nothing unless overridden.
 */
using UnityEngine;

public class BaseAdNetwork : MonoBehaviour {
	public AdNetworkInfo configuration;
	
	// Use this for initialization
	public virtual void InitNetwork () {
		
	}
	
	public virtual void ShowAd(){
		
	}
	
	public virtual void HideAd(){
		
	}
}
