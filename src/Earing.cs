using UnityEngine;

/// <summary>
/// The class name has one r, while the data string is "earring".
/// </summary>
public class Earing : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
