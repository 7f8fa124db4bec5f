using UnityEngine;

/// <summary>
/// Holds a prefs key name and a score set in the inspector.
/// </summary>
public class PrefsCount : MonoBehaviour {
	
public string memoryName5;
public int currentScore;
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
}
