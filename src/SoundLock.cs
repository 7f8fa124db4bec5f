/*
 * Shows or hides a music option and its locked cover from two saved sound values that Main reads
 * from PlayerPrefs.
 */
using UnityEngine;

public class SoundLock : MonoBehaviour {
	
	public GameObject Music;
	public GameObject MusicLocked;

	public int levelReached1;
	public int levelReached2;

	// Update is called once per frame
	void Update () {

		if (levelReached1 == 1) {
			Music.active = false;
			MusicLocked.active = true;
		}
		else if (levelReached1 == 0) {
			Music.active = true;
			MusicLocked.active = true;
		}

		// Runs last, so its writes win: with values 1 and 2 the music ends shown and the cover
		// hidden.
		if (levelReached2 == 2) {
			Music.active = true;
			MusicLocked.active = false;
		}
		else if (levelReached2 == 0) {
			Music.active = true;
			MusicLocked.active = true;
		}

	}
	
	void Main () {
		levelReached1 = PlayerPrefs.GetInt("Sound555");
		levelReached2 = PlayerPrefs.GetInt("Sound666");
	}
}
