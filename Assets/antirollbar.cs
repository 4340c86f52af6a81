/*
 * Applies opposing vertical forces at two paired wheels in proportion to the difference in their
 * suspension travel.
 */
using System;
using UnityEngine;

[Serializable]
public class antirollbar: MonoBehaviour
{
	public WheelCollider WheelL;
	public WheelCollider WheelR;
	public float AntiRoll;
	public antirollbar()
	{
		AntiRoll = 5000f;
	}
	
	public virtual void FixedUpdate()
	{
		WheelHit Hit = default(WheelHit);
		float travelL = 1f;
		float travelR = 1f;
		bool groundedL = WheelL.GetGroundHit(out Hit);
		if(groundedL)
			travelL = (-WheelL.transform.InverseTransformPoint(Hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
		bool groundedR = WheelR.GetGroundHit(out Hit);
		if(groundedR)
			travelR = (-WheelR.transform.InverseTransformPoint(Hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
		// With travelL 0.2 and travelR 0.6, the force is -0.4 * 5000 = -2000: the left wheel gets
		// 2000 upward and the right wheel 2000 downward.
		float antiRollForce = (travelL - travelR) * AntiRoll;
		if(groundedL)
			rigidbody.AddForceAtPosition(WheelL.transform.up * -antiRollForce,WheelL.transform.position);
		if(groundedR)
			rigidbody.AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
	}
}
