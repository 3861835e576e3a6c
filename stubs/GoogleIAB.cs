// Stand-in for the Google Play billing plug-in. No store is reached: every purchase answers
// unpaid (purchaseFailedEvent), unless a test's own call to answerNextPaid asked for one paid answer.
using System;
using UnityEngine;

public class GoogleIAB {

	public static event Action<string> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	static int paidAnswers;

	// for tests only: the next purchase answers paid
	public static void answerNextPaid() {
		paidAnswers++;
	}

	/// <summary>
	/// Answers synchronously here, whereas the store plug-in answers asynchronously.
	/// </summary>
	public static void purchaseProduct(string sku) {
		if (paidAnswers > 0) {
			paidAnswers--;
			Debug.Log("purchase succeeded: " + sku);
			if (purchaseSucceededEvent != null) purchaseSucceededEvent(sku);
			return;
		}
		Debug.Log("purchase failed: " + sku + " (no store here)");
		if (purchaseFailedEvent != null) purchaseFailedEvent(sku);
	}
}
