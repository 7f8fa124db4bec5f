using UnityEngine;

/// <summary>
/// Swaps the loud button for the mute button.
/// </summary>
public class MuteMusic : MonoBehaviour
{
	
	public GameObject mutebtn;
	public GameObject loudbtn;

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	public void OnClick ()
	{
		mutebtn.active = true;
		loudbtn.active = false;
	}
}
