using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Each push puts a new copy of the menu made for that state on top of the open menus, so its Start
/// runs afresh; PopMenu closes the top one.
/// </summary>
public class MenuManager : Singleton<MenuManager> {
	// The menu templates, each named after its GameManager.GameState.
	public BaseMenu[] menus = new BaseMenu[0];
	public bool isBackBtnPressed;
	Stack<BaseMenu> openMenus = new Stack<BaseMenu>();

	public void PushMenu(GameManager.GameState state) {
		foreach (BaseMenu menu in menus) {
			if (menu.name == state.ToString()) {
				BaseMenu copy = Instantiate(menu, menu.transform.localPosition, menu.transform.localRotation) as BaseMenu;
				copy.gameObject.SetActive(true);
				openMenus.Push(copy);
				return;
			}
		}
		Debug.LogError("No menu for " + state);
	}

	public void PopMenu() {
		if (openMenus.Count > 0)
			Destroy(openMenus.Pop().gameObject);
	}
}
