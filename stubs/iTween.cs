// Small working replacement for the iTween plug-in: only Hash and MoveTo, which the menu calls.
// MoveTo puts the object at the tween's end at once; time, delay, easetype and islocal are not animated.
using System;
using System.Collections;
using UnityEngine;

public class iTween {

	public static Hashtable Hash(params object[] args) {
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>
	/// A "position" entry is ignored here, unlike iTween, which moves to that Vector3; only "x",
	/// "y" and "z" count.
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args) {
		Vector3 position = target.transform.position;
		if (args.ContainsKey("x")) position.x = Convert.ToSingle(args["x"]);
		if (args.ContainsKey("y")) position.y = Convert.ToSingle(args["y"]);
		if (args.ContainsKey("z")) position.z = Convert.ToSingle(args["z"]);
		target.transform.position = position;
	}
}
