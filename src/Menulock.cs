/*
 * Drives a 3D level-select screen: each frame it switches each level's lock object and play
 * collider on or off from saved progress values, then turns a left click into a raycast and loads
 * the scene set for whichever named collider was hit. The levelReached fields are filled from
 * PlayerPrefs by Main, and Update only reads them. OnGUI shows a clickable loading picture while
 * loadimg is set.
 */
using UnityEngine;

public class Menulock : MonoBehaviour {

	public GUITexture level1Unlocked;
	public GUITexture level1Locked;

	public GameObject level2Unlocked;
	public GameObject level2Locked;
	
	public GameObject level3Unlocked;
	public GameObject level3Locked;

	public GUITexture level4Unlocked;
	public GUITexture level4Locked;

	public GUITexture level5Unlocked;
	public GUITexture level5Locked;

	public GUITexture level6Unlocked;
	public GUITexture level6Locked;

	public GUITexture level7Unlocked;
	public GUITexture level7Locked;

	public GUITexture level8Locked;
	public GUITexture level8Unlocked;

	public GUITexture level9Locked;
	public GUITexture level9Unlocked;

	/// <summary>
	/// Picture drawn by OnGUI as a button while loadimg is true.
	/// </summary>
	public Texture2D loadpic;
	public bool loadimg;
	public GUIStyle gStyle; 

	public string LevelLoad1;
	public string LevelLoad2;  
	public	string LevelLoad3; 
	public	string LevelLoad4; 
	public	string LevelLoad5; 
	public	string LevelLoad6; 
	public	string LevelLoad7; 
	public	string LevelLoad8; 
	public	string LevelLoad9; 

	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;

	public GameObject level1ColliderLock;
	public GameObject level2ColliderLock;
	public GameObject level3ColliderLock;
	public GameObject level4ColliderLock;
	public GameObject level5ColliderLock;
	public GameObject level6ColliderLock;
	public GameObject level7ColliderLock;
	public GameObject level8ColliderLock;
	public GameObject level9ColliderLock;

	public GameObject MainMenu;
	public GameObject Canvas;
	public GameObject LevelColliders;

	/// <summary>
	/// Progress values copied from PlayerPrefs by Main; a value of 0, which GetInt returns for a
	/// missing key, keeps the next level locked.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	
	/// <summary>
	/// Clicking the picture clears loadimg, so it is not drawn on the next GUI pass.
	/// </summary>
	void OnGUI () {
		if (loadimg == true) if (GUI.Button (new Rect (100, 100, 600, 200), loadpic, gStyle)) loadimg = false;
	}
	
	// Update is called once per frame
	void Update () {

		// Level 1 is opened in both branches, so levelReached1 decides only level 2; a value other
		// than 0 or 1 leaves all four objects as they were.
		if (levelReached1 == 1) {
			level1ColliderLock.active = false;
			level1Collider.active = true;
			level2ColliderLock.active = false;
			level2Collider.active = true;
		}
		else if (levelReached1 == 0) {
			level1ColliderLock.active = false;
			level1Collider.active = true;
			level2ColliderLock.active = true;
			level2Collider.active = false;
		}

		// Each later block opens level n+1 when levelReached n equals n, for example levelReached3
		// == 3 opens level 4, and 0 locks it.
		if (levelReached2 == 2) {
			level3ColliderLock.active = false;
			level3Collider.active = true;
		}
		else if (levelReached2 == 0) {
			level3ColliderLock.active = true;
			level3Collider.active = false;
		}

		if (levelReached3 == 3) {
			level4ColliderLock.active = false;
			level4Collider.active = true;
		}
		else if (levelReached3 == 0) {
			level4ColliderLock.active = true;
			level4Collider.active = false;
		}

		if (levelReached4 == 4) {
			level5ColliderLock.active = false;
			level5Collider.active = true;
		}
		else if (levelReached4 == 0) {
			level5ColliderLock.active = true;
			level5Collider.active = false;
		}

		if (levelReached5 == 5) {
			level6ColliderLock.active = false;
			level6Collider.active = true;
		}
		else if (levelReached5 == 0) {
			level6ColliderLock.active = true;
			level6Collider.active = false;
		}

		if (levelReached6 == 6) {
			level7ColliderLock.active = false;
			level7Collider.active = true;
		}
		else if (levelReached6 == 0) {
			level7ColliderLock.active = true;
			level7Collider.active = false;
		}

		if (levelReached7 == 7) {
			level8ColliderLock.active = false;
			level8Collider.active = true;
		}
		else if (levelReached7 == 0) {
			level8ColliderLock.active = true;
			level8Collider.active = false;
		}
		
		if (levelReached8 == 8) {
			level9ColliderLock.active = false;
			level9Collider.active = true;
		}
		else if (levelReached8 == 0) {
			level9ColliderLock.active = true;
			level9Collider.active = false;
		}

		// Only the frame the left button goes down counts, so holding the button starts one load.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			
			// Casts from the main camera through the pointer and reaches at most 20 units;
			// colliders farther away are not hit.
			if (Physics.Raycast(ray, out hit, 20))
			{
				// Matching is by the hit collider's exact name, so renaming a scene object breaks
				// its link to the scene field here.
				if(hit.collider.name == "Level1Collider")
				{
					// loadimg is set after the load call so OnGUI draws the loading picture.
					Application.LoadLevel(LevelLoad1);
					loadimg = true;
				}
	
				if(hit.collider.name == "Level2Collider")
				{
					Application.LoadLevel(LevelLoad2);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level3Collider")
				{
					Application.LoadLevel(LevelLoad3);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level4Collider")
				{
					Application.LoadLevel(LevelLoad4);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level5Collider")
				{
					Application.LoadLevel(LevelLoad5);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level6Collider")
				{
					Application.LoadLevel(LevelLoad6);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level7Collider")
				{
					Application.LoadLevel(LevelLoad7);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level8Collider")
				{
					Application.LoadLevel(LevelLoad8);
					loadimg = true;
				}
				
				if(hit.collider.name == "Level9Collider")
				{
					Application.LoadLevel(LevelLoad9);
					loadimg = true;
				}
				// This hit loads a fixed scene name rather than a field value and sets no loading
				// picture.
				if(hit.collider.name == "MainMenu") {
					Application.LoadLevel("Graphics");
				}
			}
		}


	}

	/// <summary>
	/// Copies saved progress into the levelReached fields that Update reads. The first four keys
	/// and the last five are spelled differently, and each must match the key its writer stores.
	/// </summary>
	void Main () {
		levelReached1 = PlayerPrefs.GetInt("SavedLevell1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevell2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevell3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevell4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
	}
}
