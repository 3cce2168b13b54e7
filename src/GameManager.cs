/*
 * Singleton holding the current state, the pause flag and the player. The state names double as
 * the template names that MenuManager.PushMenu matches.
 */
using UnityEngine;

public class GameManager : Singleton<GameManager> {
	public enum GameState {
		LevelSelection,
		MakeUpScene,
		Store,
		MiniStore,
		ParentalControl,
		MiniMakeUpStore,
		ExitPopUp
	}

	public GameState currentState;
	public bool isPaused;
	public Player player = new Player();

	public void ChangeGameStateTo(GameState state) {
		currentState = state;
	}
}
