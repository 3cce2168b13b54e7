using UnityEngine;

/// <summary>
/// Named like the "maskara" category string in DataProvider.getMaskaraData.
/// </summary>
public class Maskara : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
