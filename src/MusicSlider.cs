using UnityEngine;

/// <summary>
/// Hides Btn1 at start; a click shows Btn1 and Btn2 and hides Btn3 and Btn4.
/// </summary>
public class MusicSlider : MonoBehaviour {
	
	public GameObject Btn1;
	public GameObject Btn2;
	public GameObject Btn3;
	public GameObject Btn4;
	// Use this for initialization
	void Start () {
		Btn1.active = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick() {
		Btn1.active = true;
		Btn2.active = true;
		Btn3.active = false;
		Btn4.active = false;
	}
}
