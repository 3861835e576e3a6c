// Stand-in for the Unity engine: a plain replacement with only the types and members
// that the menu and the game's classes call, plus the player loop that the host drives
// (Player.RunFrame runs one frame, Player.EmptyScene empties the scene). No rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print(object message) {
			Debug.Log(message);
		}

		public void StartCoroutine(string methodName) {
			Player.Step((IEnumerator)Player.Call(this, methodName));
		}

		public void Invoke(string methodName, float time) {
			Player.Later(Time.time + time, delegate { Player.Call(this, methodName); });
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		bool active = true;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public static GameObject Find(string name) {
			// This stub returns the first object of that name even when it is inactive, while
			// Unity's GameObject.Find returns only active objects.
			return all.Find(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) {
				Player.Call(component, "Awake");
				Player.starting.Add((MonoBehaviour)(object)component);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T);
		}

		public void SetActive(bool value) {
			active = value;
		}

		public bool activeInHierarchy { get { return active; } }
		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
	}

	public class GUITexture : Behaviour {
		public Color color;
		public Rect pixelInset;

		public Rect GetScreenRect() {
			// This stub returns pixelInset alone, while Unity also offsets it by the object's
			// transform position scaled to the screen.
			return pixelInset;
		}
	}

	public class GUIText : Behaviour {
		public string text;
		public int fontSize;
	}

	public class Renderer : Component {
		public Material material;
	}

	public class Material : Object {
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;

		public void Play() {
			// no sound device here: the clip is only recorded
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public class AnimationState {
		public float speed = 1;
	}

	public class Animation : Behaviour {
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string clip] {
			get {
				// An unknown clip name gets a new state in this stub, while Unity returns null.
				if (!states.ContainsKey(clip))
					states[clip] = new AnimationState();
				return states[clip];
			}
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0, 1);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public struct Vector4 {
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w) {
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static implicit operator Color(Vector4 v) {
			return new Color(v.x, v.y, v.z, v.w);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static Quaternion Lerp(Quaternion a, Quaternion b, float t) {
			t = Math.Clamp(t, 0, 1);
			Quaternion q = new Quaternion(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t);
			float length = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public bool Contains(Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct RaycastHit {
	}

	public struct Ray {
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Input {
		// set by the host; Player.RunFrame clears the two flags after the frame
		public static Vector3 mousePosition;
		public static bool mouseDown, mouseUp;

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseDown;
		}

		public static bool GetMouseButtonUp(int button) {
			return button == 0 && mouseUp;
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float time;
	}

	public static class Screen {
		/// <summary>
		/// A fixed width in this stub, while Unity reports the real screen width.
		/// </summary>
		public static int width = 1280;
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel(string name) {
			// This stub only records the name, while Unity replaces the scene's objects with the
			// new level.
			loadedLevelName = name;
		}

		public static void OpenURL(string url) {
			// This stub only logs the address and opens nothing.
			Debug.Log("open " + url);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// This stub keeps prefs in memory, so they are lost when the process exits, while Unity
		/// saves them to disk.
		/// </summary>
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key) {
			return prefs.TryGetValue(key, out object value) && value is int i ? i : 0;
		}

		public static void SetInt(string key, int value) {
			prefs[key] = value;
		}

		public static string GetString(string key) {
			return prefs.TryGetValue(key, out object value) && value is string s ? s : "";
		}

		public static void SetString(string key, string value) {
			prefs[key] = value;
		}

		public static void DeleteAll() {
			prefs.Clear();
		}
	}

	// The Unity player's loop, driven by the host.
	public static class Player {
		internal static List<MonoBehaviour> starting = new List<MonoBehaviour>();
		static List<KeyValuePair<float, Action>> due = new List<KeyValuePair<float, Action>>();

		// one frame of the given length: Start of the new behaviours, Update of the enabled
		// ones on active objects, then the Invokes and coroutines that are due
		public static void RunFrame(float seconds) {
			Time.deltaTime = seconds;
			Time.time += seconds;
			List<MonoBehaviour> started = new List<MonoBehaviour>(starting);
			starting.Clear();
			foreach (MonoBehaviour behaviour in started)
				Call(behaviour, "Start");
			foreach (GameObject o in GameObject.all.ToArray())
				foreach (Component c in o.components.ToArray())
					if (o.activeInHierarchy && c is MonoBehaviour && ((MonoBehaviour)c).enabled)
						Call(c, "Update");
			List<KeyValuePair<float, Action>> now = due.FindAll(d => d.Key <= Time.time);
			due.RemoveAll(d => d.Key <= Time.time);
			foreach (KeyValuePair<float, Action> d in now)
				d.Value();
			Input.mouseDown = false;
			Input.mouseUp = false;
		}

		// destroys every object of the scene (OnDestroy runs) and names the scene now loaded
		public static void EmptyScene(string level) {
			foreach (GameObject o in GameObject.all)
				foreach (Component c in o.components)
					Call(c, "OnDestroy");
			GameObject.all.Clear();
			starting.Clear();
			due.Clear();
			Application.loadedLevelName = level;
		}

		internal static object Call(object target, string methodName) {
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method == null ? null : method.Invoke(target, null);
		}

		internal static void Later(float time, Action action) {
			due.Add(new KeyValuePair<float, Action>(time, action));
		}

		// runs the coroutine to its next yield, and schedules the rest
		internal static void Step(IEnumerator routine) {
			if (!routine.MoveNext())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			Later(Time.time + (wait == null ? 0 : wait.seconds), delegate { Step(routine); });
		}
	}
}
