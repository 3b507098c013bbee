// Does Unity's part: loads the scripts, calls them, and presses a button a line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static TotalCoins coins;
	public static dailyBonus bonus;
	public static AdCaller ads;

	/// <summary>
	/// Invokes a parameterless instance method declared on the script's own class, by default a
	/// non-public one such as Awake or Update; when no such method exists the call is skipped, so
	/// an unknown name does nothing.
	/// </summary>
	public static void Call (object script, string name, BindingFlags access = BindingFlags.NonPublic) {
		MethodInfo method = script.GetType().GetMethod(name, access | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (method != null) {
			method.Invoke(script, null);
		}
	}

	/// <summary>
	/// Awake runs before any Start, as in Unity, so TotalCoins.Static is set first; the menus and
	/// four day locks are assigned before Start runs, with the reward menu already active.
	/// </summary>
	public static void Load () {
		coins = new TotalCoins();
		bonus = new dailyBonus();
		bonus.mainMenu = new GameObject();
		bonus.dailerewardmenu = new GameObject();
		bonus.dailerewardmenu.SetActive(true);
		bonus.dayLocks = new GameObject[] { new GameObject(), new GameObject(), new GameObject(), new GameObject() };
		ads = new AdCaller();
		Call(coins, "Awake");
		Call(bonus, "Start");
		Call(ads, "Start");
	}

	public static void Main () {
		Load();
		Call(ads, "Update");
		string button;
		while ((button = Console.ReadLine()) != null) {
			bonus.OnbuttonClick(button);
			Call(ads, button, BindingFlags.Public);
			Call(ads, "Update");
			// Lists the days 1 to 4 whose lock object is active, e.g. "1 2" when only the first
			// two locks are active.
			Console.WriteLine("main menu " + bonus.mainMenu.activeSelf + ", reward menu " + bonus.dailerewardmenu.activeSelf
				+ ", closed day locks: " + string.Join(" ", Enumerable.Range(1, 4).Where(day => bonus.dayLocks[day - 1].activeSelf))
				+ ", coins " + coins.getCoinCount());
		}
	}
}
