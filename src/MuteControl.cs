using UnityEngine;

/// <summary>
/// Turns the audio object on and swaps the mute button for the loud button.
/// </summary>
public class MuteControl : MonoBehaviour {

	
	public GameObject AudioSrc;
	public GameObject btnAudio;
	public GameObject mutebtn;
	public GameObject loudbtn;
	
	// Use this for initialization
	void Start () {	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick () {
		AudioSrc.active = true;
		btnAudio.active = true;
		mutebtn.active = false;
		loudbtn.active = true;
	}
}
