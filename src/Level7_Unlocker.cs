using UnityEngine;

/// <summary>
/// Goal object that unlocks level 7 when the player reaches it.
/// </summary>
public class Level7_Unlocker : MonoBehaviour {
	
	public string LevelLoad1;  
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player")	{
			// Writes to the fixed key "SavedLevelm7" before the scene changes.
			PlayerPrefs.SetInt("SavedLevelm7", 7);
			Debug.Log("SavedLevel = 7");
			Application.LoadLevel (LevelLoad1);
		}
	}
	
}
