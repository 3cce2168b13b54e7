using UnityEngine;

/// <summary>
/// Named after the "braclet" category string used in DataProvider.getBracletData.
/// </summary>
public class Braclet : BaseItem {

	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
