using UnityEngine;
using System;

[Serializable]
public class Car : MonoBehaviour
{
	private GameManager gameScript;
	
	public void Start()
	{
		// RestartLevel calls this just before the reload, so what outlives a scene is reset here:
		// a pause leaves the time scale at 0.
		Time.timeScale = 1;
		Clear();
		gameScript = FindObjectOfType<GameManager>();
	}
	
	public void Clear()
	{
		// The gas button is hidden when a round ends, so its release may never come.
		GasPedal.tapcount = 0;
	}
	
	public void arabadur()
	{
		rigidbody.velocity = Vector3.zero;
		Clear();
	}
	
	void OnCollisionEnter(Collision collision)
	{
		gameScript.Crashed();
	}
	
	// The parking spot is the scene's trigger collider.
	void OnTriggerEnter(Collider other)
	{
		gameScript.carParked = true;
	}
}
