/*
 * Sells an item for 250 coins from the shared coin11 balance, saving a flag of 1 under the
 * configured key, and mirrors that flag onto buy and play controls each frame.
 */
using UnityEngine;

public class UnLocker1 : MonoBehaviour {

	public string BallReached1;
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

		// Values other than 1 and 0 leave the controls unchanged.
		if (object.Equals(PlayerPrefs.GetInt(BallReached1), 1)) {
			Buy1.active = false;
			Play1.active = true;
			Price.active = true;
			Jewels.active = true;
		} else if (object.Equals(PlayerPrefs.GetInt(BallReached1), 0)) {
			Buy1.active = true;
			Play1.active = false;
			Price.active = false;
			Jewels.active = false;
		}
	}

	public void OnClick () {

		// 300 coins leaves 50 and loads Mission; exactly 250 matches neither branch and does
		// nothing.
		if(250 < PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt("coin11", PlayerPrefs.GetInt("coin11")-250);
			PlayerPrefs.SetInt (BallReached1, 1);
			Debug.Log("BallReached1 = 1");
			Application.LoadLevel("Mission");
		}
		else if(250 > PlayerPrefs.GetInt("coin11")) {
			PlayerPrefs.SetInt (BallReached1, 0);
			Debug.Log("BallReached1 = 0");
		}

	}

}
