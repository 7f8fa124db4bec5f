using UnityEngine;

/// <summary>
/// Plays this object's AudioSource on each tap.
/// </summary>
public class touchsound : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			GetComponent<AudioSource>().Play();
		}
	}
}
