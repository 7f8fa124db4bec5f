using UnityEngine;

/// <summary>
/// Goal object that unlocks level 8 when the player reaches it.
/// </summary>
public class Level8_Unlocker : MonoBehaviour {
	
	public string LevelLoad1;  
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player")	{
			// Writes to the fixed key "SavedLevelm8" before the scene changes.
			PlayerPrefs.SetInt("SavedLevelm8", 8);
			Debug.Log("SavedLevel = 8");
			Application.LoadLevel (LevelLoad1);
		}
	}
	
}
