/*
 * A menu with a static selected-character atlas and a score-update flag.
 */
using UnityEngine;

public class SelectionScene : BaseMenu {
	public static UIAtlas selectedCharacter;
	public static bool isScoreUpdate;
}
