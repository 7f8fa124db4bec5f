// Plain stand-in of the Unity engine for running the scripts here: saves, log, scenes, input, time, GUI and audio.
// There is no phone and no screen: what the engine would show or open is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	// An int per key, kept in memory for the run; a key never set reads 0.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return saved.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			saved[key] = value;
		}

		public static void DeleteAll () {
			saved.Clear();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		// The scene last asked for, and the URL last opened; the host and the tests read and reset them.
		public static string loadedLevelName;
		public static string openedURL;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL (string url) {
			openedURL = url;
			Console.WriteLine("OpenURL " + url);
		}
	}

	// The host sets tapped and mousePosition for the frame of a tap.
	public static class Input {
		public static bool tapped;
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && tapped;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class Texture {
	}

	public class Texture2D : Texture {
	}

	public class GUIStyle {
	}

	public class GUITexture {
	}

	public static class GUI {
		// True when the frame's tap falls inside the rect.
		public static bool Button (Rect position, Texture image, GUIStyle style) {
			return Input.tapped && position.Contains(Input.mousePosition);
		}
	}

	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}

	public static class AudioListener {
		public static bool pause;
	}
}
