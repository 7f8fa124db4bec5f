using UnityEngine;

/// <summary>
/// Loads the scene named by LevelName when clicked.
/// </summary>
public class LoadLevelOnly : MonoBehaviour {
	public string LevelName;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// LevelName must match a scene name included in the build.
	/// </summary>
	void OnClick () {

		Application.LoadLevel(LevelName);
	}

	void Main () {
	
}
}
