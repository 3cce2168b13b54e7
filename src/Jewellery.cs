using UnityEngine;

/// <summary>
/// Jewellery spelling differs from the "jewelry" category string in DataProvider.
/// </summary>
public class Jewellery : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
