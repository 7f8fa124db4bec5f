using UnityEngine;

/// <summary>
/// Touching this object saves the value 12 under "SavedLevelm12", then loads the next scene.
/// </summary>
public class Level13_Unlocker : MonoBehaviour {
	public string LevelLoad1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player") {
			
			// LevelsLocks reads this key and value as opening level 13.
			PlayerPrefs.SetInt("SavedLevelm12", 12);
			Debug.Log ("SavedLevel = 12");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
	
}
}
