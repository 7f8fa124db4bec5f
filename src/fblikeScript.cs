using UnityEngine;

/// <summary>
/// Opens the studio's page in the Facebook app.
/// </summary>
public class fblikeScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	
	public void OnClick() {
		Application.OpenURL ("fb://page/1000000000000001"); 
	}
}
