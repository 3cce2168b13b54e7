/*
 * Loads the named scene, then tells the GameManager singleton to switch to the given game state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NavigationManager {

	public Dictionary<string, Stack> navigationStacks = new Dictionary<string, Stack>();
	
	public NavigationManager() {
	
	}
	
	public void SwitchSceneAndState(string sceneName, GameManager.GameState state) {
		Application.LoadLevel(sceneName);
		Singleton<GameManager>.Instance.ChangeGameStateTo(state);
	}
}
