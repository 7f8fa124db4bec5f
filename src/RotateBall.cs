using UnityEngine;

/// <summary>
/// Spins this object around its Y axis.
/// </summary>
public class RotateBall : MonoBehaviour {
	
	private Transform thisObj;
	// Default rotation speed of 1 degree per second.
	public float rotSpeed = 1f;
	// Use this for initialization
	
	void Start () 
	{
		thisObj = transform;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Scales by frame time, so the turn rate does not depend on frame rate.
		thisObj.Rotate(0, Time.deltaTime * rotSpeed, 0);
	}
}
