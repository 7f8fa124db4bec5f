/*
 * Shows a bought item's play controls once the saved flag under BallReached3 reads 3, and sells
 * that flag for coins taken from the shared coin11 balance.
 */
using UnityEngine;

public class Level3_Unlocker : MonoBehaviour {

	public string BallReached3;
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
	
		// Only ever switches to the bought state; nothing in Update hides these controls again.
		if (object.Equals(PlayerPrefs.GetInt(BallReached3), 3)) {
			Buy1.active = false;
			Play1.active = true;
			Price.active = true;
			Jewels.active = true;
		}
	}

	public void OnClick () {
	
		// Needs more than 1500: with 1600 the balance drops to 100, while at exactly 1500 neither
		// branch runs.
		if(1500 < PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt("coin11", PlayerPrefs.GetInt("coin11")-1500);
			PlayerPrefs.SetInt (BallReached3, 3);
			Debug.Log("BallReached3 = 3");
			Application.LoadLevel("Mission");
		}
		else if(1500 > PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt (BallReached3, 0);
			Debug.Log("BallReached3 = 0");
		}
	
	}

}
