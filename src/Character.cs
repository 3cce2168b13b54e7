/*
 * Item type with an empty body, relying entirely on BaseItem behaviour.
 */
using UnityEngine;

public class Character : BaseItem {

}
