/*
 * Serializable score holder. UpdatePlayerScore adds its argument, so a negative amount lowers the
 * score.
 */
using UnityEngine;

[System.Serializable]
public class Player {
	public int score;

	public void UpdatePlayerScore(int coins) {
		score += coins;
	}
}
