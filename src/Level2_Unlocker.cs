/*
 * Sells an item for 800 from the "coin11" balance, storing 2 under the PlayerPrefs key named by
 * BallReached2, while Update polls that key each frame to show either Buy or Play, Price and
 * Jewels.
 */
using UnityEngine;

public class Level2_Unlocker : MonoBehaviour {
	public string BallReached2;
	public int number;
	public int number2;
	public GameObject Buy1;
	public GameObject Play1;
	public GameObject Price;
	public GameObject Jewels;
	void Start () {

	}
	void Update () {
		if (object.Equals(PlayerPrefs.GetInt(BallReached2), 2))
		{
			Buy1.active = false;
			Play1.active = true;
			Price.active = true;
			Jewels.active = true;
		}
		else if (object.Equals(PlayerPrefs.GetInt(BallReached2), 0))
		{
			Buy1.active = true;
			Play1.active = false;
			Price.active = false;
			Jewels.active = false;
		}
	}
	void OnClick () {
		// The balance must exceed 800: 1000 leaves 200, while exactly 800 matches neither branch
		// and changes nothing.
		if (800 < PlayerPrefs.GetInt("coin11")) {	
			PlayerPrefs.SetInt("coin11", PlayerPrefs.GetInt("coin11") - 800);
			PlayerPrefs.SetInt(BallReached2, 2);
			Debug.Log("BallReached2 = 2");
		
			Application.LoadLevel("Mission");
		}
		else if (800 > PlayerPrefs.GetInt("coin11")) {
			
			
			PlayerPrefs.SetInt(BallReached2, 0);
			Debug.Log ("BallReached2 = 0");
		
		}
	}
	
	void Main () {

		
}
}
