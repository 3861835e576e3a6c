/*
 * Grants Google billing purchases: each successful purchase's SKU is looked up in allSkus, and
 * that index sets either the NoAds flag or a coin reward.
 */
using System;
using UnityEngine;

public class DaldaLorInApps : MonoBehaviour {

	public static DaldaLorInApps Instance;
	public string[] allSkus = {"noads", "boosterpack", "propack", "supercoinspack", "megapack"};
	// the coins each pack gives, by its place in allSkus
	int[] packcoins = {0, 50000, 70000, 150000, 200000};

	void Awake () {
		Instance = this;
		GoogleIAB.purchaseSucceededEvent += purchaseSucceeded;
	}

	/// <summary>
	/// Unsubscribing stops the static event from calling a destroyed instance.
	/// </summary>
	void OnDestroy () {
		GoogleIAB.purchaseSucceededEvent -= purchaseSucceeded;
	}

	void purchaseSucceeded (string sku) {
		// An unknown SKU gives -1 and changes nothing; for example, "propack" is index 2 and adds
		// 70000 to TotalScore.
		int pack = Array.IndexOf (allSkus, sku);
		if (pack == 0)
			PlayerPrefs.SetString ("NoAds", "true");
		if (pack > 0)
			PlayerPrefs.SetInt (GameEnums.TotalScore, PlayerPrefs.GetInt (GameEnums.TotalScore) + packcoins[pack]);
	}
}
