/*
 * Button handler that shows the Amateur object and hides Medium.
 */
using UnityEngine;

public class ShowAmateur : MonoBehaviour {

	public GameObject Medium;
	public GameObject Amateur;

	// Use this for initialization
	void Start () {
	}
	
	public void OnClick() {
		Amateur.active = true;
		Medium.active = false;
	}
}
