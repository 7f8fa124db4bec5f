using UnityEngine;

/// <summary>
/// Touching this object saves level 1 as reached, then loads the next scene.
/// </summary>
public class Level1_Unlocker : MonoBehaviour {
	public string LevelLoad1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player") {
			
			// A saved value of 1 makes LevelsLocks open level 2.
			PlayerPrefs.SetInt("SavedLevelm1", 1);
			Debug.Log ("SavedLevel = 1");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
	
}
}
