using UnityEngine;

/// <summary>
/// Button that writes an inspector-set value under an inspector-set key, then loads a scene.
/// </summary>
public class UnLocker2 : MonoBehaviour {
	
	public  string LevelLoad1;  
	public	string UnlimitReached1;
	public  int number;
	public	int number2;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick() {

		// Saves before loading, so the value is stored when the next scene starts.
		PlayerPrefs.SetInt(UnlimitReached1, number);
		Debug.Log ("UnlimitReached1 =" + number2);
		Application.LoadLevel (LevelLoad1);
	}
}
