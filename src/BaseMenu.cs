using UnityEngine;

/// <summary>
/// The MonoBehaviour that every menu derives from.
/// </summary>
public class BaseMenu : MonoBehaviour {
}
