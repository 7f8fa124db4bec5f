using UnityEngine;

/// <summary>
/// Touching this object saves level 11 as reached, then loads the next scene.
/// </summary>
public class Level11_Unlocker : MonoBehaviour {
	public string LevelLoad1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player") {
			
			// The value must equal 11 for LevelsLocks to open level 12.
			PlayerPrefs.SetInt("SavedLevelm11", 11);
			Debug.Log ("SavedLevel = 11");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
	
}
}
