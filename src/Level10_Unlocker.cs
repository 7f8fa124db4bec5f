using UnityEngine;

/// <summary>
/// Touching this object saves level 10 as reached, then loads the next scene.
/// </summary>
public class Level10_Unlocker : MonoBehaviour {
	public string LevelLoad1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter (Collision other){
		// Only objects tagged "Player" count. Any other collision is ignored.
		if (other.gameObject.tag == "Player") {
			
			// The value must equal 10 for LevelsLocks to open level 11.
			PlayerPrefs.SetInt("SavedLevelm10", 10);
			Debug.Log ("SavedLevel = 10");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
		
	
}
}
