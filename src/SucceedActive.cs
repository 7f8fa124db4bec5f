/*
 * Button handler that switches from one canvas to another: it turns on Canvas and the first eight
 * level buttons, then turns off Canvas2.
 */
using UnityEngine;

public class SucceedActive : MonoBehaviour {
	
	public GameObject Btn1;
	public GameObject Btn2;
	public GameObject Btn3;
	public GameObject Btn4;
	public GameObject Btn5;
	public GameObject Btn6;
	public GameObject Btn7;
	public GameObject Btn8;
	public GameObject Btn9;
	public GameObject BtnF1;
	public GameObject BtnF2;
	public GameObject BtnF3;
	public GameObject Canvas;
	public GameObject Canvas2;
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Btn9 and the BtnF fields are left as they are.
	/// </summary>
	public void OnClick() {
		Canvas.active = true;
		Btn1.active = true;
		Btn2.active = true;
		Btn3.active = true;
		Btn4.active = true;
		Btn5.active = true;
		Btn6.active = true;
		Btn7.active = true;
		Btn8.active = true;
		Canvas2.active = false;
	}
}
