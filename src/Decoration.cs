/*
 * Item type with an empty body; every member is inherited from BaseItem.
 */
using UnityEngine;

public class Decoration : BaseItem {

}
