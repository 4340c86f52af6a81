/*
 * Drives Level 1 through simulated touches, frames and physics reads, checking steering, the gas
 * pedal, the speed readout, anti-roll forces, engine sound and camera height. Each Touch call is a
 * one-finger frame of 0.02 s from SceneTest, so the Began, Moved and Ended calls of one gesture
 * must come in that order. Steering is read back three ways: EgimiAl, the front wheel colliders'
 * steerAngle and the angle of the drawn direksiyonTexture.
 */
using UnityEngine;
using Xunit;

public class DrivingTests : SceneTest
{
	// On a 1920 x 1080 screen the steering wheel's centre is at (138, 138) in touch coordinates.
	[Fact]
	public void SteeringWheelTurnsTheFrontWheelsAndReturnsWhenLetGo()
	{
		Load("Level 1");
		// Starting 100 px above the centre and ending 100 px to its right is a quarter turn
		// clockwise, which EgimiAl reports as -90; the front wheels then show a tenth of it with
		// the sign flipped (9 degrees), while the drawn texture turns +90.
		Touch(138f, 238f, TouchPhase.Began);
		Touch(238f, 138f, TouchPhase.Moved);
		Touch(238f, 138f, TouchPhase.Ended);
		Assert.Equal(-90f, Wheel.EgimiAl(), 3);
		Assert.Equal(9f, Wheel.wheelFL.steerAngle, 3);
		Assert.Equal(9f, Wheel.wheelFR.steerAngle, 3);
		Assert.Equal(90f, GUI.drawn.Find(d => d.texture == Wheel.direksiyonTexture).angle, 3);
		// Six frames of 0.1 s after release must bring the wheel back to exactly 0 within 0.6 s.
		Frames(6, 0.1f);
		Assert.Equal(0f, Wheel.EgimiAl());
	}

	[Fact]
	public void SteeringWheelStopsAtItsMaximumAndIgnoresTheTwentyPixelsAroundItsCentre()
	{
		Load("Level 1");
		Touch(138f, 238f, TouchPhase.Began);
		// (158, 138) is 20 px from the centre, so this move is ignored and the angle stays 0; at
		// 159 px the move counts in full.
		Touch(158f, 138f, TouchPhase.Moved);
		Touch(158f, 138f, TouchPhase.Ended);
		Assert.Equal(0f, Wheel.EgimiAl());
		Touch(138f, 238f, TouchPhase.Began);
		Touch(159f, 138f, TouchPhase.Moved);
		Assert.Equal(-90f, Wheel.EgimiAl(), 3);
		// Lowering the limit clamps the next reading to -60 instead of -90.
		Wheel.maksimumDonusAcisi = 60f;
		Touch(159f, 138f, TouchPhase.Moved);
		Assert.Equal(-60f, Wheel.EgimiAl());
		// Back over the top and down the left side: 150 degrees the other way.
		Touch(138f, 238f, TouchPhase.Moved);
		Touch(38f, 138f, TouchPhase.Moved);
		Touch(137f, 38f, TouchPhase.Moved);
		// The opposite turn is clamped at +60 as well.
		Assert.Equal(60f, Wheel.EgimiAl());
	}

	// The second wheel sits 800 px left of the right edge's slot: centre (992, 128) in touch space.
	[Fact]
	public void SecondWheelTurnsOnlyForATouchThatBeginsOnIt()
	{
		Load("Level 1");
		steer second = Find<steer>();
		// This touch begins far from the second wheel, so moving onto its right edge must leave it
		// unturned.
		Touch(500f, 600f, TouchPhase.Began);
		Touch(1092f, 128f, TouchPhase.Moved);
		Assert.Equal(0f, second.EgimiAl());
		// A touch begun 100 px above its centre gives a quarter turn, as with the first wheel.
		Touch(992f, 228f, TouchPhase.Began);
		Touch(1092f, 128f, TouchPhase.Moved);
		Assert.Equal(-90f, second.EgimiAl(), 3);
	}

	[Fact]
	public void GasPedalDrivesTheRearWheelsWhileHeld()
	{
		Load("Level 1");
		GasPedal gas = Find<GasPedal>();
		VehicleControl drive = Car.GetComponent<VehicleControl>();
		// Alpha 0.7 marks the pedal at rest and 1 while held; the rear wheels get equal positive
		// torque only while it is held.
		Assert.Equal(0.7f, gas.GasImage.color.a);
		gas.gasbasildi();
		Frames(1, 0.02f);
		Assert.Equal(1f, gas.GasImage.color.a);
		Assert.True(drive.wheelRL.motorTorque > 0f);
		Assert.Equal(drive.wheelRL.motorTorque, drive.wheelRR.motorTorque);
		gas.gasdur();
		Frames(1, 0.02f);
		Assert.Equal(0.7f, gas.GasImage.color.a);
		Assert.Equal(0f, drive.wheelRL.motorTorque);
		Assert.Equal(0f, drive.wheelRR.motorTorque);
	}

	[Fact]
	public void SpeedHudShowsKilometresPerHourAndAHigherGearWhenFaster()
	{
		Load("Level 1");
		VehicleControl drive = Car.GetComponent<VehicleControl>();
		// 10 m/s forward is 36 km/h (10 × 3.6); the number is the text drawn just before the KM/H
		// label, and its rect must end inside the screen.
		Car.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 10f);
		Frames(1, 0.02f);
		int kmh = GUI.drawn.FindIndex(d => d.text == "KM/H");
		Assert.Equal("36", GUI.drawn[kmh - 1].text);
		Rect speed = GUI.drawn[kmh - 1].rect;
		Assert.InRange(speed.x + speed.width, 0f, Screen.width);
		Assert.InRange(speed.y + speed.height, 0f, Screen.height);
		int gear = drive.currentGear;
		// Tripling the speed to 30 m/s must move the gearbox to a higher gear.
		Car.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 30f);
		Frames(1, 0.02f);
		Assert.True(drive.currentGear > gear);
	}

	[Fact]
	public void AntiRollBarPushesGroundedWheelsApartAndSkipsAWheelOffTheGround()
	{
		Load("Level 1");
		Rigidbody body = Car.GetComponent<Rigidbody>();
		antirollbar front = Car.GetComponent<antirollbar>();
		// Left wheel 0.06 lower: travel 0.7 against 0.5 on the right.
		front.WheelL.groundHit.point.y -= 0.06f;
		// Clearing the recorded forces leaves only this frame's pushes for ForceAt; the 0.2 travel
		// gap becomes equal and opposite forces of 1000.
		body.forces.Clear();
		Frames(1, 0.02f);
		Assert.Equal(-1000f, ForceAt(body, front.WheelL), 1);
		Assert.Equal(1000f, ForceAt(body, front.WheelR), 1);
		// With the right wheel off the ground, the left one alone gets 1500 and no force is
		// recorded at the right wheel's position.
		front.WheelR.isGrounded = false;
		body.forces.Clear();
		Frames(1, 0.02f);
		Assert.Equal(1500f, ForceAt(body, front.WheelL), 1);
		Assert.DoesNotContain(body.forces, f => f.Value.Equals(front.WheelR.transform.position));
	}

	[Fact]
	public void EngineSoundPlaysFromTheStart()
	{
		Load("Level 1");
		Assert.True(Car.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void CameraButtonSwitchesTheCameraBetweenLowAndHigh()
	{
		Load("Level 1");
		Transform camera = GameObject.FindGameObjectWithTag("cam1").transform;
		// Each durumlar call toggles the camera; after 1 s of following it sits 2 above the car,
		// then 5 again, the height SceneTest sets.
		Find<kamera>().durumlar();
		Frames(2, 0.5f);
		Assert.Equal(2f, camera.position.y - Car.transform.position.y, 3);
		Find<kamera>().durumlar();
		Frames(2, 0.5f);
		Assert.Equal(5f, camera.position.y - Car.transform.position.y, 3);
	}

	private static float ForceAt(Rigidbody body, WheelCollider wheel)
	{
		// Returns the vertical part of the first recorded force whose position equals the wheel's
		// position.
		return body.forces.Find(f => f.Value.Equals(wheel.transform.position)).Key.y;
	}
}
