/*
 * Destroys its own GameObject destroy_time seconds after Start.
 */
using UnityEngine;

public class DestroyGameObject : MonoBehaviour {

    public float destroy_time;
	// Use this for initialization
	void Start () {
        Invoke("DestroyThisObject", destroy_time);
	}
	void DestroyThisObject()
    {
        Destroy(transform.gameObject);
    }
}
