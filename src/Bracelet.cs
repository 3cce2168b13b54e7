using UnityEngine;

/// <summary>
/// Distinct from Braclet; the data lists use the spelling "braclet".
/// </summary>
public class Bracelet : BaseItem {
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
