using UnityEngine;

/// <summary>
/// Touching this object saves level 13 as reached, then loads the next scene.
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
			
			// The value must equal 13 for LevelsLocks to open level 14.
			PlayerPrefs.SetInt("SavedLevelm13", 13);
			Debug.Log ("SavedLevel = 13");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
	
}
}
