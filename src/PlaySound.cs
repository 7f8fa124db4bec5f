/*
 * Plays this object's AudioSource when an object named Player enters its trigger.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour {

	void Start () {

	}

	void OnTriggerEnter(Collider collision) {
		if(collision.gameObject.name == "Player")

			GetComponent<AudioSource>().Play();
	}
	
}
