/*
 * Switches SmoothFollow's static durumkamera flag between 1 and 0 on each durumlar call, setting
 * height to 5 for 0 and 2 for 1.
 */
using UnityEngine;
using System;

[Serializable]
public class kamera : MonoBehaviour
{
	public void Start()
	{


	}
	
	public void Update()
	{

	}

	public void durumlar()
	{
		float kameraYuksekligi = 5f;
		
		if (SmoothFollow.durumkamera == 1 )
		{
			SmoothFollow.durumkamera = 0;
			SmoothFollow.height = kameraYuksekligi;
		}
		else if(SmoothFollow.durumkamera == 0 )
		{
			SmoothFollow.durumkamera = 1;
			SmoothFollow.height =2;
		}




	}
}
