/*
 * Holds an item's image name, which getInGameImageName returns unless overridden.
 */
using UnityEngine;

public class BaseItem : MonoBehaviour {
	public string imageName;

	public virtual string getInGameImageName() {
		return imageName;
	}
}
