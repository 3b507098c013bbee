/*
 * Xunit tests that drive the scripts through Program. Each test gets a new instance, whose
 * constructor deletes PlayerPrefs.txt, captures console output and reloads the scripts, so every
 * test starts with empty prefs and the start-up lines of the ad SDKs in its output. Assertions
 * compare the tail of that output, the stored prefs or the GameObject flags.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using static Program;

public class Tests {
	StringWriter output = new StringWriter();

	public Tests () {
		File.Delete("PlayerPrefs.txt");
		Console.SetOut(output);
		Load();
	}

	[Fact]
	public void StartCachesChartboostFetchesHeyzapAndLoadsAdmob () {
		// Start caches Chartboost, fetches Heyzap, then loads the AdMob banner and interstitial,
		// in that order.
		Assert.Equal("Chartboost caches Default\nHeyzap video fetched\nAdMob banner at Top\nAdMob interstitial loaded\n", "" + output);
	}

	[Fact]
	public void AdmobIntShowsOnNextUpdateElseHeyzapInterstitial () {
		// The first request only queues, so the output still ends at "loaded"; the next Update
		// shows the AdMob ad, and a second request with nothing loaded falls back to Heyzap's
		// interstitial.
		ads.AdmobInt();
		Assert.EndsWith("loaded\n", "" + output);
		Call(ads, "Update");
		ads.AdmobInt();
		Call(ads, "Update");
		Assert.EndsWith("loaded\nAdMob interstitial\nHeyzap interstitial\n", "" + output);
	}

	[Fact]
	public void PauseFlagShowsInterstitialOnUpdateAndIsCleared () {
		// Update reads a Pause of 1, shows an interstitial and resets Pause to 0.
		PlayerPrefs.SetInt("Pause", 1);
		Call(ads, "Update");
		Assert.EndsWith("loaded\nAdMob interstitial\n", "" + output);
		Assert.Equal(0, PlayerPrefs.GetInt("Pause"));
	}

	[Theory]
	[InlineData("UintyAd UintyAd UintyAd", "Unity Ads video\nHeyzap video\n")]
	[InlineData("HeyzapVdo", "Heyzap video\nChartboost interstitial at HomeScreen\n")]
	[InlineData("HeyzapInt ChartboostAd", "Heyzap interstitial\nChartboost interstitial at Default\n")]
	public void AdButtonsShowTheirAdsInTurn (string buttons, string shown) {
		foreach (string button in buttons.Split(' ')) {
			Call(ads, button, BindingFlags.Public);
		}
		Assert.EndsWith("loaded\n" + shown, "" + output);
	}

	[Theory]
	[InlineData(3, "", false, 3)]
	[InlineData(4, "", true, -1)]
	[InlineData(0, "Awarded", true, 0)]
	public void StartOpensLockAtCountAndGoesToMainMenuOnceGiven (int count, string today, bool mainMenu, int open) {
		PlayerPrefs.SetInt("AlreadyGivenDayCount", count);
		// The key is today's day of year as text, e.g. "45" on 14 February.
		PlayerPrefs.SetString("" + DateTime.Now.DayOfYear, today);
		Load();
		Assert.Equal(mainMenu, bonus.mainMenu.activeSelf);
		Assert.Equal(!mainMenu, bonus.dailerewardmenu.activeSelf);
		Assert.Equal(open, Array.FindIndex(bonus.dayLocks, dayLock => !dayLock.activeSelf));
	}

	[Theory]
	[InlineData(0, 10)]
	[InlineData(1, 20)]
	[InlineData(2, 30)]
	[InlineData(3, 40)]
	public void DayButtonPaysByCountOnceADayAndGoesToMainMenu (int count, int pay) {
		PlayerPrefs.SetInt("AlreadyGivenDayCount", count);
		Load();
		bonus.OnbuttonClick("day1");
		bonus.OnbuttonClick("day1");
		Assert.Equal(pay, coins.getCoinCount());
		Assert.Equal(count + 2, PlayerPrefs.GetInt("AlreadyGivenDayCount"));
		Assert.True(bonus.mainMenu.activeSelf);
	}

	[Fact]
	public void UnknownButtonDoesNothing () {
		// "day5" matches no day button: the count stays 0 and the main menu stays inactive.
		bonus.OnbuttonClick("day5");
		Assert.Equal(0, PlayerPrefs.GetInt("AlreadyGivenDayCount"));
		Assert.False(bonus.mainMenu.activeSelf);
	}
}
