using UnityEngine;

/// <summary>
/// Swaps the mute button for the loud button.
/// </summary>
public class LoudMusic : MonoBehaviour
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
				mutebtn.active = false;
				loudbtn.active = true;
		}
		
}
