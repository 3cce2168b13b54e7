using UnityEngine;
/// <summary>
/// The class name is Lens, while the data string is "eyelense".
/// </summary>
public class Lens : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
