using UnityEngine;

/// <summary>
/// Checks for a tap each frame and does nothing with it.
/// </summary>
public class touchsound : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0)){
		}
	}
}
