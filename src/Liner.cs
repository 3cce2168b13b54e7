using UnityEngine;

/// <summary>
/// Liner item type; lockObject is a public reference set from outside.
/// </summary>
public class Liner : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
