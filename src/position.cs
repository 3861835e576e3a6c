using UnityEngine;

/// <summary>
/// Next_Level is static, so its value survives loading another scene.
/// </summary>
public class position : MonoBehaviour {

	// the level that the race just finished leads to; set by the race scenes
	public static int Next_Level;
}
