using UnityEngine;

/// <summary>
/// Opens the studio's page in the Twitter app.
/// </summary>
public class TwitterScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick() {
		Application.OpenURL ("twitter://user?user_id=100000000000000001"); 
	}
}
