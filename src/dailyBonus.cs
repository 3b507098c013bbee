/*
 * Runs a daily-reward menu paying escalating coins for four claims, at most one per day.
 * PlayerPrefs holds the number of claims made and a marker for each day of the year already paid.
 * A day button calls the claim method, which pays, shows the main menu, then raises the count.
 */
using UnityEngine;
using System.Collections.Generic;

public class dailyBonus : MonoBehaviour {


	public GameObject mainMenu;
	public GameObject dailerewardmenu;
	public GameObject[] dayLocks;
	static Dictionary<string,int> bn;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("AlreadyGivenDayCount") >= 4) {
			gotToMainMenu();
		}
		// The key is only the day-of-year number, such as "45", with no year part.
		if (PlayerPrefs.GetString("" + System.DateTime.Now.DayOfYear)!="") {
			gotToMainMenu();
		}
		foreach(GameObject dayLock in dayLocks){
			dayLock.SetActive(true);
		}
		int givenDayCount = PlayerPrefs.GetInt("AlreadyGivenDayCount");
		// Hides the lock for the next unclaimed day; counts outside the array's range leave every
		// lock shown.
		if (givenDayCount >= 0 && givenDayCount < dayLocks.Length) {
			dayLocks[givenDayCount].SetActive(false);
		}
	}
	
	public void CheckPlayerDaysPlayed(){
		Debug.Log(" player played count "+PlayerPrefs.GetInt("AlreadyGivenDayCount"));
		// A count of 0 to 3 pays 10, 20, 30 or 40 coins; any higher count pays nothing.
		if(PlayerPrefs.GetInt("AlreadyGivenDayCount") == 0){
			giveMoney(10);
		}else if(PlayerPrefs.GetInt("AlreadyGivenDayCount") == 1){
			giveMoney(20);
		}else if(PlayerPrefs.GetInt("AlreadyGivenDayCount") == 2){
			giveMoney(30);
		}else if(PlayerPrefs.GetInt("AlreadyGivenDayCount") == 3){
			giveMoney(40);
		}
		gotToMainMenu();
		// The count rises even when giveMoney pays nothing because today is already marked.
		PlayerPrefs.SetInt("AlreadyGivenDayCount",PlayerPrefs.GetInt("AlreadyGivenDayCount")+1);
	}
	
	public void gotToMainMenu(){
		mainMenu.SetActive(true);
		dailerewardmenu.SetActive(false);
	}
	
	public void OnbuttonClick(string buttonname){
		switch(buttonname){
		case "day1":
		case "day2":
		case "day3":
		case "day4":
			CheckPlayerDaysPlayed();
			break;
		}
	}
	
	void giveMoney(int money){
		if(PlayerPrefs.GetString(""+System.DateTime.Now.DayOfYear)==""){
			TotalCoins.Static.AddCoins(money);
			Debug.Log("player awarded "+ TotalCoins.Static.getCoinCount());
			PlayerPrefs.SetString(""+System.DateTime.Now.DayOfYear,"Awarded");
		}
		
	}
}
