using UnityEngine;

/// <summary>
/// Has no collision handling, so it saves no progress.
/// </summary>
public class Level12_Unlocker : MonoBehaviour {
	void Main () {
	
}
}
