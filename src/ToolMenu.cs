/*
 * Base menu for tool screens that holds a progress bar and a tool-pressed flag and declares
 * virtual hooks for subclasses. CheckToolMode returns false, and the other hooks only log a
 * message unless they are overridden.
 */
using UnityEngine;

public class ToolMenu : BaseMenu {

    public  UIProgressBar prorgressBar;



    public bool isToolPressed;


	// Use this for initialization
	 void Start () {
	
	}
	
	// Update is called once per frame
	 void Update () {
	
	}
	
	public  virtual bool CheckToolMode(ToolScript tool)
	{
		return false;
	}
	
	public virtual void showItem(GameObject itemObject)
	{
		Debug.Log("Implementation Required in Child Class");
	}

	public virtual void hideItem(GameObject itemObject)
	{
		Debug.Log("Implementation Required in Child Class");
	}

	public virtual  void unselectMode()
	{
		Debug.Log("Implementation Required in Child Class");
	}

	public virtual void ToolHitsDestination()
	{
		Debug.Log("Implementation Required in Child Class");
	}

	public virtual void StartToolRubSound()
	{
		Debug.Log("Implementation Required in Child Class");
	}
}
