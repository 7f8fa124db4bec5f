using UnityEngine;

/// <summary>
/// Spins this object around its Y axis.
/// </summary>
public class RotateBall : MonoBehaviour {
	
	private Transform thisObj;
	public float rotSpeed;
	// Use this for initialization

	public RotateBall()
	{
		// Default rotation speed of 1 degree per second.
		this.rotSpeed = 1f;
	}
	
	void Start () 
	{
		this.thisObj = this.transform;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Scales by frame time, so the turn rate does not depend on frame rate.
		this.thisObj.Rotate(0, (Time.deltaTime * this.rotSpeed), 0);
	}
}
