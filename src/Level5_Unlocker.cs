/*
 * Same buy-and-show flow as the level 4 unlocker at the same 2000-coin price, but the saved flag
 * under BallReached5 reads 5 when bought.
 */
using UnityEngine;

public class Level5_Unlocker : MonoBehaviour {

	public string BallReached5;
	public int number;
	public int number2;
	
	public GameObject Buy1;
	public GameObject Play1;

	public GameObject Price;
	public GameObject Jewels;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update() {
		
		if (object.Equals(PlayerPrefs.GetInt(BallReached5), 5)) {
			Buy1.active = false;
			Play1.active = true;
			Price.active = true;
			Jewels.active = true;
		}
		
		// Any value other than 5 or 0 matches neither check, so the controls keep their last
		// state.
		if (object.Equals(PlayerPrefs.GetInt(BallReached5), 0)) {
			Buy1.active = true;
			Play1.active = false;
			Price.active = false;
			Jewels.active = false;
		}
	}
	
	public void OnClick () {
		
		// With 2100 coins the balance becomes 100; at exactly 2000 neither branch runs and the
		// flag is not written.
		if(2000 < PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt("coin11", PlayerPrefs.GetInt("coin11")-2000);
			PlayerPrefs.SetInt (BallReached5, 5);
			Debug.Log("BallReached5 = 5");
			Application.LoadLevel("Mission");
		}
		else if(2000 > PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt (BallReached5, 0);
			Debug.Log("BallReached5 = 0");
		}
		
	}
	
}
