/*
 * Adds each frame's deltaTime to a static counter that ResetTimer zeroes again.
 */
using UnityEngine;

public class TestTimer : MonoBehaviour {

	// seconds since the last interstitial
	public static float time1;
	public static TestTimer instance;

	void Awake () {
		instance = this;
	}

	void Update () {
		time1 += Time.deltaTime;
	}

	public void ResetTimer () {
		time1 = 0;
	}
}
