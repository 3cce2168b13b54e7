using UnityEngine;

/// <summary>
/// The states that ads are shown for; NONE is the state before any change.
/// </summary>
public enum eGameStates {
	NONE,
	INCENTIVIZED
}
