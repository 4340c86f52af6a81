using UnityEngine;
using System;

[Serializable]
public class sound : MonoBehaviour
{
	public AudioSource EngineAudio;
	
	// Use this for initialization

	public void Awake()
	{
		// EngineAudio must be assigned in the inspector, since Play is called on it with no check.
		EngineAudio.Play();


		
	}
		// Update is called once per frame
	public void Update()
	{
	}
}
