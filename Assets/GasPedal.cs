/*
 * Shows the gas button's pressed state: pressing sets the shared static tapcount to 1 and makes
 * GasImage fully opaque, and releasing resets tapcount to 0 and alpha to 0.7.
 */
using UnityEngine;
using System;

[Serializable]
public class GasPedal : MonoBehaviour
{
	public UnityEngine.UI.Image GasImage;
	
	[NonSerialized]
	public static int tapcount;
	
	public virtual void Awake()
	{
		// Starts at the released alpha, so the button looks like it does after gasdur before any
		// press.
		var opaqueness = 0.7f;
		var color = GasImage.color;
		color.a = opaqueness;
		GasImage.color = color;
	}
	
	public virtual void gasbasildi()
	{
		tapcount = 1;
		var opaqueness = 1;
		var color = GasImage.color;
		color.a = opaqueness;
		GasImage.color = color;
	}
	
	public virtual void gasdur()
	{
		tapcount = 0;
		var opaqueness = 0.7f;
		var color = GasImage.color;
		color.a = opaqueness;
		GasImage.color = color;
	}
	
	public virtual void Main()
	{
	}
}
