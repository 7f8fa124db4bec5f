using UnityEngine;

/// <summary>
/// Hides the sound button and shows mute in place of loud.
/// </summary>
public class SoundControl : MonoBehaviour {
	
	public GameObject soundbtn;
	public GameObject mutebtn;
	public GameObject loudbtn;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick () {
		soundbtn.active = false;
		mutebtn.active = true;
		loudbtn.active = false;
	}
}
