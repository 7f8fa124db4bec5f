/*
 * Button handler that resumes audio paused through AudioListener.pause.
 */
using UnityEngine;

public class soundlistenerTrue : MonoBehaviour {
	
	public void OnClick() 
	{
		AudioListener.pause = false;
	}
}
