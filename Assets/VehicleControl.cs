using UnityEngine;
using System;

/// <summary>
/// Drives the rear wheels from the gas pedal and works out the speed, gear and engine RPM that
/// VehicleGUI shows.
/// </summary>
[Serializable]
public class VehicleControl : MonoBehaviour
{
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public float motorTorque = 300f;
	public float topSpeed = 150f;
	public int gears = 5;
	public float idleRPM = 800f;
	public float shiftUpRPM = 6000f;
	
	[HideInInspector]
	public float speed;
	[HideInInspector]
	public int currentGear = 1;
	[HideInInspector]
	public float motorRPM;
	[HideInInspector]
	public float powerShift;
	
	void FixedUpdate()
	{
		// The pedal's flag is 1 while it is held and 0 after, so it switches the torque on and off.
		wheelRL.motorTorque = motorTorque * GasPedal.tapcount;
		wheelRR.motorTorque = motorTorque * GasPedal.tapcount;
		speed = rigidbody.velocity.magnitude * 3.6f;
		
		// Automatic gearbox: each gear covers an equal band of speed up to topSpeed km/h.
		float band = topSpeed / gears;
		currentGear = Math.Min((int)(speed / band) + 1, gears);
		float bandKat = Mathf.Clamp((speed - (currentGear - 1) * band) / band, 0f, 1f);
		motorRPM = Mathf.Lerp(idleRPM, shiftUpRPM, bandKat);
		powerShift = bandKat * 100f;
	}
}
