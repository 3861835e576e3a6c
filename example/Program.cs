// The Unity player's part, and no more: builds the MENU scene as the editor would, clicks its
// buttons, runs frames, and plays the LOADING scene when the menu loads a level.
// Usage: dotnet run --project example -- [Class.Field=value] [Key=number] [seconds] [button] ...
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Program {

	public const float Frame = 1f / 30;

	// the camera with an AudioSource and the menu; an object named as each GameObject, GUITexture
	// and GUIText field of menu, the inspector's fields assigned; the objects of the game's managers
	public static menu BuildScene() {
		Player.EmptyScene("MENU");
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<AudioSource>();
		menu script = camera.AddComponent<menu>();
		int slot = 0;
		foreach (FieldInfo field in typeof(menu).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
			object value = null;
			if (field.FieldType == typeof(GameObject)) {
				GameObject o = new GameObject(field.Name);
				o.AddComponent<Renderer>();
				o.AddComponent<Animation>();
				value = o;
			}
			if (field.FieldType == typeof(GUITexture)) {
				GUITexture texture = new GameObject(field.Name).AddComponent<GUITexture>();
				texture.pixelInset = new Rect(slot % 20 * 64, slot / 20 * 40, 60, 36);
				slot++;
				value = texture;
			}
			if (field.FieldType == typeof(GUIText))
				value = new GameObject(field.Name).AddComponent<GUIText>();
			if (field.FieldType == typeof(Material))
				value = new Material { name = field.Name };
			if (field.FieldType == typeof(AudioClip))
				value = new AudioClip { name = field.Name };
			if (value != null && field.IsPublic && !field.IsStatic)
				field.SetValue(script, value);
		}
		new GameObject("TestTimer").AddComponent<TestTimer>();
		new GameObject("DaldaLorAdsManager").AddComponent<DaldaLorAdsManager>();
		new GameObject("DaldaLorInApps").AddComponent<DaldaLorInApps>();
		return script;
	}

	// the mouse on the centre of the button, pressed for one frame and released in the next
	public static void Click(string name) {
		Rect rect = GameObject.Find(name).guiTexture.GetScreenRect();
		Input.mousePosition = new Vector3(rect.x + rect.width / 2, rect.y + rect.height / 2, 0);
		Input.mouseDown = true;
		Player.RunFrame(Frame);
		Input.mouseUp = true;
		Player.RunFrame(Frame);
	}

	// frames for that many seconds of game time, until the menu loads another level
	public static void Wait(float seconds) {
		for (float time = 0; time < seconds && Application.loadedLevelName == "MENU"; time += Frame)
			Player.RunFrame(Frame);
	}

	// the LOADING scene, whose script loads loading.leveltogo
	public static void PlayLoading() {
		Player.EmptyScene("LOADING");
		new GameObject("loading").AddComponent<loading>();
		Player.RunFrame(Frame);
	}

	public static void Main(string[] args) {
		BuildScene();
		foreach (string word in args)
			if (word.Contains("="))
				Set(word.Split('='));
		Player.RunFrame(Frame);
		foreach (string word in args) {
			float seconds;
			if (word.Contains("="))
				continue;
			if (float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				Wait(seconds);
			else {
				Click(word);
				Wait(2.5f);
			}
			if (Application.loadedLevelName != "MENU") {
				if (Application.loadedLevelName == "LOADING")
					PlayLoading();
				Console.WriteLine("level loaded: " + Application.loadedLevelName);
				break;
			}
		}
		string cars = "";
		for (int car = 1; car <= 5; car++)
			if (PlayerPrefs.GetInt("carunlock" + car) == 1)
				cars += " " + car;
		Console.WriteLine("coins: " + PlayerPrefs.GetInt(GameEnums.TotalScore));
		Console.WriteLine("cars owned:" + cars);
		Console.WriteLine("open levels: " + PlayerPrefs.GetInt(GameEnums.gamelevels));
		Console.WriteLine("NoAds: " + PlayerPrefs.GetString("NoAds"));
		Console.WriteLine("jersey: " + PlayerPrefs.GetInt("jersey") + ", Helmet: " + PlayerPrefs.GetInt("Helmet"));
		Console.WriteLine("selected level: " + (menu.selectedlevl ?? "none"));
	}

	// Class.Field=value sets that static field; a bare Key=number sets that PlayerPrefs int
	static void Set(string[] pair) {
		string name = pair[0], value = pair[1];
		int dot = name.LastIndexOf('.');
		if (dot < 0) {
			PlayerPrefs.SetInt(name, int.Parse(value));
			return;
		}
		FieldInfo field = typeof(menu).Assembly.GetType(name.Substring(0, dot)).GetField(name.Substring(dot + 1));
		field.SetValue(null, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
	}
}
