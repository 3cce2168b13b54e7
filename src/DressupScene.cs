/*
 * A dress-up menu with one static score-update flag shared by all instances.
 */
using UnityEngine;

public class DressupScene : BaseMenu {
	public static bool isScoreUpdate;
}
