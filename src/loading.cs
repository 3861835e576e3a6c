/*
 * On start, loads the level whose name leveltogo holds.
 */
using UnityEngine;

public class loading : MonoBehaviour {

	public static string leveltogo;

	void Start () {
		Application.LoadLevel (leveltogo);
	}
}
