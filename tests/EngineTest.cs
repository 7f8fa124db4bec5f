using System;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from clean saves, no scene asked for, no URL opened and no tap.
public abstract class EngineTest {
	protected EngineTest () {
		PlayerPrefs.DeleteAll();
		Application.loadedLevelName = null;
		Application.openedURL = null;
		Input.tapped = false;
	}

	// A script on its own object, each public GameObject field filled as the host fills it.
	protected static T Script<T> () where T : MonoBehaviour {
		return (T)Script(typeof(T));
	}

	protected static MonoBehaviour Script (Type type) {
		var script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
		Host.Fill(script);
		return script;
	}

	protected static GameObject Field (MonoBehaviour script, string name) {
		return (GameObject)script.GetType().GetField(name).GetValue(script);
	}

	protected static void Send (MonoBehaviour script, params string[] messages) {
		foreach (string message in messages) script.gameObject.SendMessage(message);
	}

	protected static Collision Player () {
		return new Collision(new GameObject("Player") { tag = "Player" });
	}

	// A click shows the fields named in shown and hides those in hidden, each starting from the other state.
	protected static void Swaps (MonoBehaviour script, string shown, string hidden) {
		foreach (string name in shown.Split(' ')) Field(script, name).active = false;
		foreach (string name in hidden.Split(' ')) Field(script, name).active = true;
		Send(script, "OnClick");
		foreach (string name in shown.Split(' ')) Assert.True(Field(script, name).active, name);
		foreach (string name in hidden.Split(' ')) Assert.False(Field(script, name).active, name);
	}
}
