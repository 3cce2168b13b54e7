/*
 * Shared string constants for a gameplay category and a button action.
 */
using UnityEngine;

public static class Constants {
	public const string GA_CATEGORY_TYPE_GAMEPLAY = "Gameplay";
	public const string GA_ACTION_TYPE_BUTTON = "Button";
}
