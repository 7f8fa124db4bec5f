/*
 * Holds three ball flags read from PlayerPrefs by Main.
 */
using UnityEngine;

public class WaitForSecondsMenu : MonoBehaviour {


	public  int BallReached1;
	public  int BallReached2;
	public  int BallReached3;


	// Update is called once per frame
	void Update () {

		if (BallReached1 == 1) {
		}


	}

	void Main () {


		// All three read the same key, so they hold equal values.
		BallReached1 = PlayerPrefs.GetInt("Ball001");
		BallReached2 = PlayerPrefs.GetInt("Ball001");
		BallReached3 = PlayerPrefs.GetInt("Ball001");



	}
}
