using UnityEngine;

/// <summary>
/// Opens the studio's profile in the Instagram app.
/// </summary>
public class instagramlikeScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick() {
		Application.OpenURL ("instagram://user?username=lordetra"); 
	}
}
