using UnityEngine;

/// <summary>
/// Touching this object saves level 12 as reached, then loads the next scene.
/// </summary>
public class Level12_Unlocker : MonoBehaviour {
	public string LevelLoad1;
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player") {
			
			// The value must equal 12 for LevelsLocks to open level 13.
			PlayerPrefs.SetInt("SavedLevelm12", 12);
			Debug.Log ("SavedLevel = 12");
			Application.LoadLevel(LevelLoad1);
			
		}
	}
	void Main () {
	
}
}
