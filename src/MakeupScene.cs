using UnityEngine;

/// <summary>
/// The makeup scene that ToolScript rubs on. A press on a tool selects it; rubbing then fades its
/// items by fadeStep each time.
/// </summary>
public class MakeupScene : ToolMenu {
	public static bool isScoreUpdate;
	public float fadeStep = 0.05f;
	ToolScript selectedTool;

	public void ToolPressCallBack(ToolScript tool) {
		selectedTool = tool;
		isToolPressed = true;
	}

	public void ToolReleaseCallBack() {
		isToolPressed = false;
	}

	public override bool CheckToolMode(ToolScript tool) {
		return tool != null && tool == selectedTool;
	}

	public override void showItem(GameObject itemObject) {
		itemObject.GetComponent<UISprite>().alpha += fadeStep;
	}

	public override void hideItem(GameObject itemObject) {
		itemObject.GetComponent<UISprite>().alpha -= fadeStep;
	}

	public override void StartToolRubSound() {
		AudioSource sound = selectedTool.audio;
		if (sound != null && !sound.isPlaying)
			sound.Play();
	}

	public override void ToolHitsDestination() {
		foreach (GameObject item in selectedTool.FadeInItemsList)
			item.GetComponent<UISprite>().alpha = 1f;
		foreach (GameObject item in selectedTool.FadeOutItemsList)
			item.GetComponent<UISprite>().alpha = 0f;
	}

	public override void unselectMode() {
		selectedTool = null;
	}
}
