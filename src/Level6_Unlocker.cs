using UnityEngine;

/// <summary>
/// Goal object that unlocks level 6 when the player reaches it.
/// </summary>
public class Level6_Unlocker : MonoBehaviour {
	
public string LevelLoad1;  
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player")	{
			// Writes to the fixed key "SavedLevelm6" before the scene changes.
			PlayerPrefs.SetInt("SavedLevelm6", 6);
			Debug.Log("SavedLevel = 6");
			Application.LoadLevel (LevelLoad1);
		}
	}
	
}
