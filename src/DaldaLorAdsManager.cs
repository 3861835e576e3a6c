/*
 * Publishes its latest awakened instance statically; ShowAppodeal shows an interstitial ad.
 */
using UnityEngine;

public class DaldaLorAdsManager : MonoBehaviour {

	public static DaldaLorAdsManager Instance;

	void Awake () {
		Instance = this;
	}

	public void ShowAppodeal () {
		Appodeal.show (Appodeal.INTERSTITIAL);
	}
}
