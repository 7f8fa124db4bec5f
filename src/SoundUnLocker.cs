using UnityEngine;

public class SoundUnLocker : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Stores 1 under "Sound555", the key SoundLock reads into levelReached1.
	/// </summary>
	public void OnClick () {
		
		PlayerPrefs.SetInt ("Sound555", 1);
		Debug.Log("Sound = 1");
	}
	
}
