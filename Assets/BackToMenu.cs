/*
 * Loads the anamenu scene in the frame the Escape key goes down.
 */
using UnityEngine;
using System;

[Serializable]
public class BackToMenu : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
				Application.LoadLevel("anamenu");
		}
	}
}
