using UnityEngine;

public class EndScreen : BaseMenu
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only logs the press; it pushes no menu and changes no state.
	/// </summary>
	public void NextButtonPressed()
	{
        Debug.Log("Next Pressed");
	}
}
