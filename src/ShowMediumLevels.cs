/*
 * Button handler that shows the Medium object and hides Amateur, the reverse of ShowAmateur.
 */
using UnityEngine;

public class ShowMediumLevels : MonoBehaviour {
	
	public GameObject Medium;
	public GameObject Amateur;
	
	// Use this for initialization
	void Start () {
	}
	
	public void OnClick() {
		Medium.active = true;
		Amateur.active = false;
	}
}
