using UnityEngine;
using System;

[Serializable]
public class SmoothFollow : MonoBehaviour
{
	// Static, so the camera button's choice holds across scenes; state 0 is the high camera.
	public static int durumkamera = 0;
	public static float height = 5f;
	
	public Transform target;
	public float distance = 10f;
	public float heightDamping = 2f;
	
	public void LateUpdate()
	{
		// Stands behind the target and eases toward the chosen height above it.
		float wantedHeight = target.position.y + height;
		Vector3 konum = target.position - target.forward * distance;
		konum.y = Mathf.Lerp(transform.position.y, wantedHeight, heightDamping * Time.deltaTime);
		transform.position = konum;
		transform.LookAt(target);
	}
}
