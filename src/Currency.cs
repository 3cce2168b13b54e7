/*
 * Plain record for one catalog item: its group, kind, item number, locked and bought flags, and
 * price. The constructor fills all six fields in parameter order.
 */
using UnityEngine;

/// <summary>
/// One catalog entry of DataProvider.
/// </summary>
public class Currency {
	public string group;
	public string kind;
	public string itemNumber;
	public bool isLocked;
	public bool isBought;
	public int price;

	public Currency(string group, string kind, string itemNumber, bool isLocked, bool isBought, int price) {
		this.group = group;
		this.kind = kind;
		this.itemNumber = itemNumber;
		this.isLocked = isLocked;
		this.isBought = isBought;
		this.price = price;
	}
}
