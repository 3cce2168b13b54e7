/*
 * A menu with a static coin count and score flag shared by every copy.
 */
using UnityEngine;

public class LevelSelection : BaseMenu {
	public static int coins_collect;
	public static bool isScoreUpdate;
}
