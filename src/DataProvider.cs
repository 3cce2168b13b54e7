/*
 * Supplies fixed catalogue data as ArrayLists of Currency objects, with one static getter per
 * category: characters, level scenes, six dress-up categories and seven makeup categories. Nothing
 * is cached or shared, because each call builds a new list holding newly constructed Currency
 * objects. A caller may therefore edit, reorder or clear the list it receives without affecting
 * what the next call returns. Every entry is built the same way: two leading strings, an id string
 * counting up from "1" in list order, two booleans and an integer. The second boolean is false in
 * every entry here. Since ArrayList is untyped, callers get each element back as object and must
 * cast it to Currency.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Being static, the class has no instances and no fields, so its getters can be called in any
/// order and any number of times with the same result.
/// </summary>
public static class DataProvider {
	
	/// <summary>
	/// Three character entries whose first and third arguments both carry the id and whose category
	/// string is "Character".
	/// </summary>
	public static ArrayList getCharactersData(){
		ArrayList list = new ArrayList();
		list.Add(new Currency("1", "Character", "1", true, false, 400));
		// This is the only character entry with its first boolean false, and the integers run 400,
		// 200, 1500, so list position does not follow integer order.
		list.Add(new Currency("2", "Character", "2", false, false, 200));
		list.Add(new Currency("3", "Character", "3", true, false, 1500));
		return list;
	}
	/// <summary>
	/// Four scene entries under the category string "Scene", with integers 100, 200, 300 and then a
	/// jump to 750 for id "4".
	/// </summary>
	public static ArrayList getLevelScenesData()
	{
		ArrayList list = new ArrayList();
		// Scene "1" is the only scene entry whose first boolean is false.
		list.Add(new Currency("1", "Scene", "1", false, false, 100));
		list.Add(new Currency("2", "Scene", "2", true, false, 200));
		list.Add(new Currency("3", "Scene", "3", true, false, 300));
		list.Add(new Currency("4", "Scene", "4", true, false, 750));
		return list;
	}
	
	//Dress up Starts
	public static ArrayList getBracletData()
	{
		// Twelve bracelet entries under the group "dressup" and the category string "braclet";
		// code that matches on the category must use exactly that string.
		ArrayList list = new ArrayList();
		// As in every dress-up and makeup list, ids "1" and "2" carry the first boolean false with
		// integers 100 and 200, and every later id carries true.
		list.Add(new Currency("dressup", "braclet", "1", false, false, 100));
		list.Add(new Currency("dressup", "braclet", "2", false, false, 100));
		// From id "3" the integer climbs by 50 or 60 per step, from 60 to 580 at id "12"; the
		// eyeshade list repeats these twelve integers exactly.
		list.Add(new Currency("dressup", "braclet", "3", true, false, 60));
		list.Add(new Currency("dressup", "braclet", "4", true, false, 120));
		list.Add(new Currency("dressup", "braclet", "5", true, false, 180));
		list.Add(new Currency("dressup", "braclet", "6", true, false, 230));
		list.Add(new Currency("dressup", "braclet", "7", true, false, 290));
		list.Add(new Currency("dressup", "braclet", "8", true, false, 350));
		list.Add(new Currency("dressup", "braclet", "9", true, false, 410));
		list.Add(new Currency("dressup", "braclet", "10", true, false, 460));
		list.Add(new Currency("dressup", "braclet", "11", true, false, 520));
		list.Add(new Currency("dressup", "braclet", "12", true, false, 580));
		return list;
	}
	/// <summary>
	/// Twelve dress entries; from id "3" the integer rises by about 170 to 180 per step, from 180
	/// to 1730 at id "12". The hair list uses the same integers id for id, but as separate
	/// literals, so changing one list leaves the other as it is.
	/// </summary>
	public static ArrayList getDressData()
	{
		ArrayList list = new ArrayList();
		list.Add(new Currency("dressup", "dress", "1", false, false, 100));
		list.Add(new Currency("dressup", "dress", "2", false, false, 200));
		list.Add(new Currency("dressup", "dress", "3", true, false, 180));
		list.Add(new Currency("dressup", "dress", "4", true, false, 350));
		list.Add(new Currency("dressup", "dress", "5", true, false, 520));
		list.Add(new Currency("dressup", "dress", "6", true, false, 690));
		list.Add(new Currency("dressup", "dress", "7", true, false, 870));
		list.Add(new Currency("dressup", "dress", "8", true, false, 1040));
		list.Add(new Currency("dressup", "dress", "9", true, false, 1210));
		list.Add(new Currency("dressup", "dress", "10", true, false, 1380));
		list.Add(new Currency("dressup", "dress", "11", true, false, 1560));
		list.Add(new Currency("dressup", "dress", "12", true, false, 1730));
		return list;
	}
	/// <summary>
	/// Fifteen earring entries, the longest list here. From id "3" the steps alternate +30 and +40
	/// (40, 70, 110, 140, and so on up to 420 at id "14"), then the last entry jumps by 120 to 540.
	/// </summary>
	public static ArrayList getEarringData()
	{
		ArrayList list = new ArrayList();
		list.Add(new Currency("dressup", "earring", "1", false, false, 100));
		list.Add(new Currency("dressup", "earring", "2", false, false, 200));
		list.Add(new Currency("dressup", "earring", "3", true, false, 40));
		list.Add(new Currency("dressup", "earring", "4", true, false, 70));
		list.Add(new Currency("dressup", "earring", "5", true, false, 110));
		list.Add(new Currency("dressup", "earring", "6", true, false, 140));
		list.Add(new Currency("dressup", "earring", "7", true, false, 180));
		list.Add(new Currency("dressup", "earring", "8", true, false, 210));
		list.Add(new Currency("dressup", "earring", "9", true, false, 250));
		list.Add(new Currency("dressup", "earring", "10", true, false, 280));
		list.Add(new Currency("dressup", "earring", "11", true, false, 320));
		list.Add(new Currency("dressup", "earring", "12", true, false, 350));
		list.Add(new Currency("dressup", "earring", "13", true, false, 390));
		list.Add(new Currency("dressup", "earring", "14", true, false, 420));
		list.Add(new Currency("dressup", "earring", "15", true, false, 540));
		return list;
	}
	/// <summary>
	/// Twelve hair entries with the same integers as the dress list, id for id: 180 at id "3" up to
	/// 1730 at id "12".
	/// </summary>
	public static ArrayList getHairData()
	{
		ArrayList list = new ArrayList();
		list.Add(new Currency("dressup", "hair", "1", false, false, 100));
		list.Add(new Currency("dressup", "hair", "2", false, false, 200));
		list.Add(new Currency("dressup", "hair", "3", true, false, 180));
		list.Add(new Currency("dressup", "hair", "4", true, false, 350));
		list.Add(new Currency("dressup", "hair", "5", true, false, 520));
		list.Add(new Currency("dressup", "hair", "6", true, false, 690));
		list.Add(new Currency("dressup", "hair", "7", true, false, 870));
		list.Add(new Currency("dressup", "hair", "8", true, false, 1040));
		list.Add(new Currency("dressup", "hair", "9", true, false, 1210));
		list.Add(new Currency("dressup", "hair", "10", true, false, 1380));
		list.Add(new Currency("dressup", "hair", "11", true, false, 1560));
		list.Add(new Currency("dressup", "hair", "12", true, false, 1730));
		return list;
	}
	/// <summary>
	/// Twelve necklace entries following an exact rule from id "3" on, where id n gets 230 × (n −
	/// 2). For example, id "7" gives 230 × 5 = 1150 and id "12" gives 230 × 10 = 2300, the largest
	/// integer in any list.
	/// </summary>
	public static ArrayList getNecklaceData()
	{
		ArrayList list = new ArrayList();
		list.Add(new Currency("dressup", "necklace", "1", false, false, 100));
		list.Add(new Currency("dressup", "necklace", "2", false, false, 200));
		list.Add(new Currency("dressup", "necklace", "3", true, false, 230));
		list.Add(new Currency("dressup", "necklace", "4", true, false, 460));
		list.Add(new Currency("dressup", "necklace", "5", true, false, 690));
		list.Add(new Currency("dressup", "necklace", "6", true, false, 920));
		list.Add(new Currency("dressup", "necklace", "7", true, false, 1150));
		list.Add(new Currency("dressup", "necklace", "8", true, false, 1380));
		list.Add(new Currency("dressup", "necklace", "9", true, false, 1610));
		list.Add(new Currency("dressup", "necklace", "10", true, false, 1840));
		list.Add(new Currency("dressup", "necklace", "11", true, false, 2070));
		list.Add(new Currency("dressup", "necklace", "12", true, false, 2300));
		return list;
	}
	/// <summary>
	/// Twelve entries under the singular category string "shoe". From id "3" the integers run 100
	/// to 920, rising by 90 per step except for one step of 100 (460 to 560). The mascara list
	/// repeats them exactly.
	/// </summary>
	public static ArrayList getShoesData()
	{
		ArrayList list = new ArrayList();
		list.Add(new Currency("dressup", "shoe", "1", false, false, 100));
		list.Add(new Currency("dressup", "shoe", "2", false, false, 200));
		list.Add(new Currency("dressup", "shoe", "3", true, false, 100));
		list.Add(new Currency("dressup", "shoe", "4", true, false, 190));
		list.Add(new Currency("dressup", "shoe", "5", true, false, 280));
		list.Add(new Currency("dressup", "shoe", "6", true, false, 370));
		list.Add(new Currency("dressup", "shoe", "7", true, false, 460));
		list.Add(new Currency("dressup", "shoe", "8", true, false, 560));
		list.Add(new Currency("dressup", "shoe", "9", true, false, 650));
		list.Add(new Currency("dressup", "shoe", "10", true, false, 740));
		list.Add(new Currency("dressup", "shoe", "11", true, false, 830));
		list.Add(new Currency("dressup", "shoe", "12", true, false, 920));
		return list;
	}
	//Dress up Ends
	
	//Makeup Starts 
	public static ArrayList getBlushOnData()
	{
		// Twelve entries under the group "makeup" and category "blushon", with integers from 120
		// at id "3" to 1150 at id "12"; the lipstick list uses the same twelve integers.
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "blushon", "1", false, false, 100));
		list.Add(new Currency("makeup", "blushon", "2", false, false, 200));
		list.Add(new Currency("makeup", "blushon", "3", true, false, 120));
		list.Add(new Currency("makeup", "blushon", "4", true, false, 230));
		list.Add(new Currency("makeup", "blushon", "5", true, false, 350));
		list.Add(new Currency("makeup", "blushon", "6", true, false, 460));
		list.Add(new Currency("makeup", "blushon", "7", true, false, 580));
		list.Add(new Currency("makeup", "blushon", "8", true, false, 690));
		list.Add(new Currency("makeup", "blushon", "9", true, false, 810));
		list.Add(new Currency("makeup", "blushon", "10", true, false, 920));
		list.Add(new Currency("makeup", "blushon", "11", true, false, 1040));
		list.Add(new Currency("makeup", "blushon", "12", true, false, 1150));
		return list;
	}
	public static ArrayList getJewelryData()
	{
		// Fourteen entries under the category "jewelry", with an exact rule across the whole list:
		// id n gets n × 100, so id "1" gives 100 and id "14" gives 1400.
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "jewelry", "1", false, false, 100));
		list.Add(new Currency("makeup", "jewelry", "2", false, false, 200));
		list.Add(new Currency("makeup", "jewelry", "3", true, false, 300));
		list.Add(new Currency("makeup", "jewelry", "4", true, false, 400));
		list.Add(new Currency("makeup", "jewelry", "5", true, false, 500));
		list.Add(new Currency("makeup", "jewelry", "6", true, false, 600));
		list.Add(new Currency("makeup", "jewelry", "7", true, false, 700));
		list.Add(new Currency("makeup", "jewelry", "8", true, false, 800));
		list.Add(new Currency("makeup", "jewelry", "9", true, false, 900));
		list.Add(new Currency("makeup", "jewelry", "10", true, false, 1000));
		list.Add(new Currency("makeup", "jewelry", "11", true, false, 1100));
		list.Add(new Currency("makeup", "jewelry", "12", true, false, 1200));
		list.Add(new Currency("makeup", "jewelry", "13", true, false, 1300));
		list.Add(new Currency("makeup", "jewelry", "14", true, false, 1400));
		return list;
	}
	public static ArrayList getEyeLashData()
	{
		// Twelve eyelash entries, with integers rising by 30 from 30 at id "3", except for one
		// step of 20 (210 to 230), and ending at 290.
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "eyelash", "1", false, false, 100));
		list.Add(new Currency("makeup", "eyelash", "2", false, false, 200));
		list.Add(new Currency("makeup", "eyelash", "3", true, false, 30));
		list.Add(new Currency("makeup", "eyelash", "4", true, false, 60));
		list.Add(new Currency("makeup", "eyelash", "5", true, false, 90));
		list.Add(new Currency("makeup", "eyelash", "6", true, false, 120));
		list.Add(new Currency("makeup", "eyelash", "7", true, false, 150));
		list.Add(new Currency("makeup", "eyelash", "8", true, false, 180));
		list.Add(new Currency("makeup", "eyelash", "9", true, false, 210));
		list.Add(new Currency("makeup", "eyelash", "10", true, false, 230));
		list.Add(new Currency("makeup", "eyelash", "11", true, false, 260));
		list.Add(new Currency("makeup", "eyelash", "12", true, false, 290));
		return list;
	}
	public static ArrayList getEyeLenseData()
	{
		// Twelve entries under the category "eyelense", with integers rising by 20 or 30 per step
		// from 30 at id "3" to 270 at id "12", so from id "5" on they stay below the eyelash list.
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "eyelense", "1", false, false, 100));
		list.Add(new Currency("makeup", "eyelense", "2", false, false, 200));
		list.Add(new Currency("makeup", "eyelense", "3", true, false, 30));
		list.Add(new Currency("makeup", "eyelense", "4", true, false, 60));
		list.Add(new Currency("makeup", "eyelense", "5", true, false, 80));
		list.Add(new Currency("makeup", "eyelense", "6", true, false, 110));
		list.Add(new Currency("makeup", "eyelense", "7", true, false, 140));
		list.Add(new Currency("makeup", "eyelense", "8", true, false, 160));
		list.Add(new Currency("makeup", "eyelense", "9", true, false, 190));
		list.Add(new Currency("makeup", "eyelense", "10", true, false, 210));
		list.Add(new Currency("makeup", "eyelense", "11", true, false, 240));
		list.Add(new Currency("makeup", "eyelense", "12", true, false, 270));
		return list;
	}
	public static ArrayList getEyeShadeData()
	{
		// Twelve eyeshade entries whose integers match the bracelet list exactly, 60 at id "3" up
		// to 580 at id "12".
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "eyeshade", "1", false, false, 100));
		list.Add(new Currency("makeup", "eyeshade", "2", false, false, 200));
		list.Add(new Currency("makeup", "eyeshade", "3", true, false, 60));
		list.Add(new Currency("makeup", "eyeshade", "4", true, false, 120));
		list.Add(new Currency("makeup", "eyeshade", "5", true, false, 180));
		list.Add(new Currency("makeup", "eyeshade", "6", true, false, 230));
		list.Add(new Currency("makeup", "eyeshade", "7", true, false, 290));
		list.Add(new Currency("makeup", "eyeshade", "8", true, false, 350));
		list.Add(new Currency("makeup", "eyeshade", "9", true, false, 410));
		list.Add(new Currency("makeup", "eyeshade", "10", true, false, 460));
		list.Add(new Currency("makeup", "eyeshade", "11", true, false, 520));
		list.Add(new Currency("makeup", "eyeshade", "12", true, false, 580));
		return list;
	}
	public static ArrayList getLipstickData()
	{
		// Twelve lipstick entries whose integers match the blushon list exactly, 120 at id "3" up
		// to 1150 at id "12".
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "lipstick", "1", false, false, 100));
		list.Add(new Currency("makeup", "lipstick", "2", false, false, 200));
		list.Add(new Currency("makeup", "lipstick", "3", true, false, 120));
		list.Add(new Currency("makeup", "lipstick", "4", true, false, 230));
		list.Add(new Currency("makeup", "lipstick", "5", true, false, 350));
		list.Add(new Currency("makeup", "lipstick", "6", true, false, 460));
		list.Add(new Currency("makeup", "lipstick", "7", true, false, 580));
		list.Add(new Currency("makeup", "lipstick", "8", true, false, 690));
		list.Add(new Currency("makeup", "lipstick", "9", true, false, 810));
		list.Add(new Currency("makeup", "lipstick", "10", true, false, 920));
		list.Add(new Currency("makeup", "lipstick", "11", true, false, 1040));
		list.Add(new Currency("makeup", "lipstick", "12", true, false, 1150));
		return list;
	}
	public static ArrayList getMaskaraData()
	{
		// Twelve entries under the category "maskara", whose integers match the shoe list exactly,
		// 100 at id "3" up to 920 at id "12".
		ArrayList list = new ArrayList();
		list.Add(new Currency("makeup", "maskara", "1", false, false, 100));
		list.Add(new Currency("makeup", "maskara", "2", false, false, 200));
		list.Add(new Currency("makeup", "maskara", "3", true, false, 100));
		list.Add(new Currency("makeup", "maskara", "4", true, false, 190));
		list.Add(new Currency("makeup", "maskara", "5", true, false, 280));
		list.Add(new Currency("makeup", "maskara", "6", true, false, 370));
		list.Add(new Currency("makeup", "maskara", "7", true, false, 460));
		list.Add(new Currency("makeup", "maskara", "8", true, false, 560));
		list.Add(new Currency("makeup", "maskara", "9", true, false, 650));
		list.Add(new Currency("makeup", "maskara", "10", true, false, 740));
		list.Add(new Currency("makeup", "maskara", "11", true, false, 830));
		list.Add(new Currency("makeup", "maskara", "12", true, false, 920));
		return list;
	}
}
