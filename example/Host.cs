// A short console host that plays the Unity engine's part for the scripts of src/: it loads one object per
// script, calls Main and Start, and runs the player's actions read from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays a whole session: builds one object per script, fills its fields, then turns each input
/// line into messages, finding objects by script class name or Player.
/// </summary>
public class Host {
	// The inspector's values: "Class.field" for one script, or a field name alone for every script that has it.
	static readonly Dictionary<string, object> inspector = new Dictionary<string, object> {
		{ "LevelLoad1", "LevelMap" },
		{ "UnLocker1.BallReached1", "Ball001" },
		{ "Level2_Unlocker.BallReached2", "Ball002" },
		{ "Level3_Unlocker.BallReached3", "Ball003" },
		{ "Level4_Unlocker.BallReached4", "Ball004" },
		{ "Level5_Unlocker.BallReached5", "Ball005" },
		{ "UnLocker.SavedLevel", "SavedLevell1" },
		{ "UnLocker.number", 1 },
		{ "UnLocker.number2", 1 },
		{ "LoadLevelOnly.LevelName", "LevelMap" },
		{ "UnLocker2.LevelLoad1", "Mission" },
		{ "UnLocker2.UnlimitReached1", "Unlimit1" },
		{ "UnLocker2.number", 1 },
		{ "UnLocker2.number2", 1 },
		{ "RotateBall.rotSpeed", 90f },
	};

	readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	static void Main () {
		new Host().Run(Console.In);
	}

	// Each public GameObject field of the script gets a new object named after the field, its first letter raised.
	public static void Fill (MonoBehaviour script) {
		// Only public fields typed exactly GameObject are filled, each with its own new object, so
		// hiding one button never hides another; a field mutebtn gets an object named Mutebtn.
		foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
			field.SetValue(script, new GameObject(char.ToUpper(field.Name[0]) + field.Name.Substring(1)));
	}

	public void Run (TextReader input) {
		// Every frame counts as 0.02 seconds: at rotSpeed 90, with the speed-times-frame-time rate
		// RotateBall's test expects, a ball turns 1.8 degrees a frame.
		Time.deltaTime = 0.02f;
		// Scripts are the MonoBehaviour subclasses in the assembly that holds Menulock, each on
		// its own object named after its class.
		foreach (Type type in typeof(Menulock).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)))) {
			var script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
			Fill(script);
			foreach (FieldInfo field in type.GetFields()) {
				// The class-qualified key is tried first, so UnLocker2.LevelLoad1 gives Mission
				// while Level1_Unlocker's LevelLoad1 gets LevelMap from the bare entry.
				if (inspector.TryGetValue(type.Name + "." + field.Name, out object value) || inspector.TryGetValue(field.Name, out value))
					field.SetValue(script, value);
			}
			objects[type.Name] = script.gameObject;
		}
		var menu = objects["Menulock"].GetComponent<Menulock>();
		// Runs after the inspector loop, so these values win: level 3 loads Level3 and its box
		// covers x 210 to 270 at y 400.
		for (int level = 1; level <= 9; level++) {
			typeof(Menulock).GetField("LevelLoad" + level).SetValue(menu, "Level" + level);
			Place((GameObject)typeof(Menulock).GetField("level" + level + "Collider").GetValue(menu), 80 * level, 400);
		}
		Place(menu.MainMenu, 400, 500);
		var player = new GameObject("Player") { tag = "Player" };
		// The box spans z -100.5 to -99.5, and camera rays start at z 0 heading +z, so Enter never
		// finds it ahead.
		Place(player, 0, 0).transform.position.z = -100; // behind the camera, so no tap hits it
		objects["Player"] = player;
		objects["PlaySound"].AddComponent<AudioSource>();
		objects["touchsound"].AddComponent<AudioSource>();
		Load("start");

		string line;
		while ((line = input.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			Application.loadedLevelName = null;
			try {
				Act(words);
			} catch (FormatException) {
				Console.WriteLine("unknown action: " + line);
			}
		}
	}

	// A box collider 60 units wide on the screen at (x, y), 10 units in front of the camera.
	public static BoxCollider Place (GameObject target, float x, float y) {
		var box = target.AddComponent<BoxCollider>();
		box.size = new Vector3(60, 60, 1);
		box.transform.position = new Vector3(x, y, 10);
		return box;
	}

	void Act (string[] words) {
		GameObject target = null;
		bool named = words[0] == "click" || words[0] == "touch" || words[0] == "show";
		if (named && words.Length > 1 && !objects.TryGetValue(words[1], out target)) {
			Console.WriteLine("unknown object: " + words[1]);
			return;
		}
		if (words[0] == "click" && target != null) {
			target.SendMessage("OnClick");
		} else if (words[0] == "touch" && target != null) {
			// The toucher defaults to Player, whose box collider also earns an OnTriggerEnter; an
			// object without a collider sends only the collision.
			GameObject by = objects["Player"];
			if (words.Length > 2 && !objects.TryGetValue(words[2], out by)) {
				Console.WriteLine("unknown object: " + words[2]);
				return;
			}
			target.SendMessage("OnCollisionEnter", new Collision(by));
			if (by.GetComponent<Collider>() != null) target.SendMessage("OnTriggerEnter", by.GetComponent<Collider>());
		} else if (words[0] == "tap" && words.Length == 3) {
			// The tap flag is up for exactly one frame, so GetMouseButtonDown and GUI.Button see
			// it in that frame's Update and OnGUI only.
			Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
			Input.tapped = true;
			Frame();
			Input.tapped = false;
		} else if (words[0] == "frame") {
			// The count is truncated: frame 2.7 runs two frames, and frame 0 or a negative count
			// runs none.
			for (int count = words.Length > 1 ? (int)Number(words[1]) : 1; count > 0; count--) Frame();
		} else if (words[0] == "pref" && words.Length == 3) {
			PlayerPrefs.SetInt(words[1], (int)Number(words[2]));
		} else if (words[0] == "pref" && words.Length == 2) {
			Console.WriteLine(words[1] + " = " + PlayerPrefs.GetInt(words[1]));
		} else if (words[0] == "show" && target != null) {
			Show(target);
		} else {
			Console.WriteLine("unknown action: " + string.Join(" ", words));
		}
		// A scene asked for during the action is loaded after it, sending Main then Start to every
		// script.
		if (Application.loadedLevelName != null) Load(Application.loadedLevelName);
	}

	static float Number (string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// A new scene is loaded: Main and Start on every script.
	void Load (string scene) {
		Console.WriteLine("scene: " + scene);
		foreach (GameObject loaded in objects.Values) loaded.SendMessage("Main");
		foreach (GameObject loaded in objects.Values) loaded.SendMessage("Start");
	}

	void Frame () {
		// Each pass takes a fresh list of active objects, so an object hidden during Update gets
		// no OnGUI.
		foreach (GameObject active in objects.Values.Where(o => o.active).ToList()) active.SendMessage("Update");
		foreach (GameObject active in objects.Values.Where(o => o.active).ToList()) active.SendMessage("OnGUI");
	}

	static void Show (GameObject shown) {
		Console.WriteLine(shown.name + ":");
		foreach (MonoBehaviour script in shown.GetComponents<MonoBehaviour>()) {
			foreach (FieldInfo field in script.GetType().GetFields()) {
				object value = field.GetValue(script);
				// GameObject fields print their active state, strings and numbers their value;
				// other field types are left out.
				if (value is GameObject fieldObject) Console.WriteLine("  " + field.Name + ": " + (fieldObject.active ? "active" : "inactive"));
				else if (value is string || value is int || value is float || value is bool) Console.WriteLine("  " + field.Name + ": " + value);
			}
		}
		Console.WriteLine("  rotation: " + shown.transform.eulerAngles);
		if (shown.GetComponent<AudioSource>() != null) Console.WriteLine("  audio: " + (shown.GetComponent<AudioSource>().isPlaying ? "playing" : "silent"));
	}
}
