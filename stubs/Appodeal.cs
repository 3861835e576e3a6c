// Stand-in for the Appodeal ad SDK: no ad network is reached; show only logs the ad it would show.
using UnityEngine;

public class Appodeal {

	public const int INTERSTITIAL = 3;

	public static void show(int adTypes) {
		Debug.Log("Appodeal: ad shown, type " + adTypes);
	}
}
