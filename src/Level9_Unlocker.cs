using UnityEngine;

/// <summary>
/// Goal object that unlocks level 9 when the player reaches it.
/// </summary>
public class Level9_Unlocker : MonoBehaviour {
	
	public string LevelLoad1;  
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player")	{
			// Writes to the fixed key "SavedLevelm9" before the scene changes.
			PlayerPrefs.SetInt("SavedLevelm9", 9);
			Debug.Log("SavedLevel = 9");
			Application.LoadLevel (LevelLoad1);
		}
	}
	
}
