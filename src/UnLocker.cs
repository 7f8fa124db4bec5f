using UnityEngine;

/// <summary>
/// Reusable goal object whose prefs key, value and next scene are set in the inspector.
/// </summary>
public class UnLocker : MonoBehaviour {
	
public  string LevelLoad1;  
public	string SavedLevel;
public  int number;
public	int number2;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter (Collision other){
		if (other.gameObject.tag == "Player")	{
			// Saves before loading, so the value is stored when the next scene starts.
			PlayerPrefs.SetInt(SavedLevel, number);
			Debug.Log ("SavedLevel =" + number2);
			Application.LoadLevel (LevelLoad1);
		}
	}
	
}
