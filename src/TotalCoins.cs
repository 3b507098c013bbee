/*
 * Keeps the coin total in PlayerPrefs under TotalCoins; Awake publishes the instance through
 * Static.
 */
using UnityEngine;

public class TotalCoins : MonoBehaviour {

	public static TotalCoins Static;

	void Awake () {
		Static = this;
	}

	public void AddCoins (int coins) {
		PlayerPrefs.SetInt("TotalCoins", getCoinCount() + coins);
	}

	public int getCoinCount () {
		return PlayerPrefs.GetInt("TotalCoins");
	}
}
