/*
 * Button handler that pauses all audio heard through the AudioListener.
 */
using UnityEngine;

public class soundlistenerFalse : MonoBehaviour 
{
	public void OnClick() 
	{
		AudioListener.pause = true;
	}
}
