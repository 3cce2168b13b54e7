/*
 * Necklace item whose in-game image path places imageName inside the necklace folder.
 */
using UnityEngine;

public class Necklace : BaseItem {
	
	public GameObject lockObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	public override string getInGameImageName() {
		return "3_NecklacesAndBows/Necklace/" + imageName;
	}
}
