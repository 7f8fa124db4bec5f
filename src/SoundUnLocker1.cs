using UnityEngine;

public class SoundUnLocker1 : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Stores 2 under "Sound666", the key SoundLock reads into levelReached2.
	/// </summary>
	public void OnClick () {
		
		PlayerPrefs.SetInt ("Sound666", 2);
		Debug.Log("Sound = 2");
	}
	
}
