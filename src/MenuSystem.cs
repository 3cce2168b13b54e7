/*
 * A menu type with no members beyond those of its Singleton base.
 */
using UnityEngine;

public class MenuSystem : Singleton<MenuSystem> {

}
