// Plays the game's scenes as a player would, doing the engine's part: loads each scene, feeds
// touches, button presses and physics events, runs frames, and prints what the game's code did.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
	public static void Main()
	{
		// Must come before any load: LoadLevel looks the name up in Application.levels and passes
		// it to Application.levelBuilder, and Install sets both.
		Scenes.Install();
		Application.LoadLevel("anamenu");
		// A load only builds the scene's objects, and their Awake and Start run on the next frame,
		// so one frame runs before the menu is read.
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("anamenu: open " + OpenLevels());

		// The level button of the menu.
		Application.LoadLevel("Level 1");
		PlayerLoop.RunFrame(0.02f);
		GameManager game = Object.FindObjectOfType<GameManager>();
		GameObject car = GameObject.FindGameObjectWithTag("car");
		Direksiyon wheel = GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>();
		// The wheel's centre is at (138, 138) in touch coordinates: grab it above, turn it right.
		Touch(new Vector2(138f, 238f), TouchPhase.Began);
		// The touch's offset from the wheel's centre goes from (0, 100) to (100, 0), which is 90
		// degrees apart. Each Touch call runs one frame.
		Touch(new Vector2(238f, 138f), TouchPhase.Moved);
		Touch(new Vector2(238f, 138f), TouchPhase.Ended);
		Console.WriteLine("Level 1: wheel turned a quarter right, front wheels steer " + wheel.wheelFL.steerAngle + " degrees");
		// Six frames of 0.1 s each give 0.6 s of game time at time scale 1.
		Frames(6, 0.1f);
		Console.WriteLine("Level 1: wheel let go, front wheels steer " + wheel.wheelFL.steerAngle + " degrees");

		GasPedal gas = game.GasButton.GetComponent<GasPedal>();
		VehicleControl drive = car.GetComponent<VehicleControl>();
		Rigidbody body = car.GetComponent<Rigidbody>();
		// VehicleControl sets the torque from GasPedal.tapcount in FixedUpdate, so each press or
		// release needs a frame before the torque is read.
		gas.gasbasildi();
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("Level 1: gas pressed, rear wheel torque " + drive.wheelRL.motorTorque + " / " + drive.wheelRR.motorTorque);
		gas.gasdur();
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("Level 1: gas released, rear wheel torque " + drive.wheelRL.motorTorque + " / " + drive.wheelRR.motorTorque);

		// No physics runs, so the host sets the velocity. At 10 m/s VehicleControl reads 36 km/h.
		// With its default topSpeed of 150 and 5 gears, each band is 30 km/h, so the car is in
		// gear 2.
		body.velocity = new Vector3(0f, 0f, 10f);
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("Level 1: car at 10 m/s, HUD shows " + Speedometer() + " KM/H in gear " + drive.currentGear);
		// 30 m/s is 108 km/h. 108 / 30 gives gear 4, and the speed is 0.6 of the way through that
		// band, so the engine runs at 800 + 0.6 × 5200 = 3920 RPM.
		body.velocity = new Vector3(0f, 0f, 30f);
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("Level 1: car at 30 m/s, HUD shows " + Speedometer() + " KM/H in gear " + drive.currentGear);
		// The velocity stays until the host sets it, so it is zeroed before the later steps.
		body.velocity = Vector3.zero;

		Transform camera = GameObject.FindGameObjectWithTag("cam1").transform;
		kamera cameraButton = game.CameraButton.GetComponent<kamera>();
		cameraButton.durumlar();
		// SmoothFollow eases by heightDamping × deltaTime = 2 × 0.5 = 1, and Lerp takes that in
		// full, so each 0.5 s frame puts the camera at its wanted height above the car.
		Frames(2, 0.5f);
		Console.WriteLine("Level 1: camera button, camera " + (camera.position.y - car.transform.position.y) + " above the car");
		cameraButton.durumlar();
		Frames(2, 0.5f);
		Console.WriteLine("Level 1: camera button again, camera " + (camera.position.y - car.transform.position.y) + " above the car");

		oyundur pause = Object.FindObjectOfType<oyundur>();
		pause.Paus();
		// RunFrame scales each frame's seconds by Time.timeScale, so while the scale is 0 these
		// frames give no deltaTime.
		Frames(3, 1f);
		Console.WriteLine("Level 1: paused, clock " + game.FormatTime() + ", pause menu shown " + pause.pausemenu.activeSelf);
		pause.devam();
		Frames(3, 1f);
		Console.WriteLine("Level 1: resumed, clock " + game.FormatTime());

		body.velocity = new Vector3(0f, 0f, 3f);
		// SendMessage calls Car.OnTriggerEnter, which sets the manager's carParked. The next frame
		// lets the level's scripts act on that flag.
		car.SendMessage("OnTriggerEnter", GameObject.Find("park").GetComponent<Collider>());
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("Level 1: parked with " + game.FormatTime() + " left, " + Stars(game) + " stars shown, car speed " + body.velocity.magnitude
			+ ", \"Level 2\" unlocked " + PlayerPrefs.GetInt("Level 2"));

		// The key holds for one frame only. A second frame is needed to run Awake and Start in any
		// scene that the first frame loaded.
		Input.keysDown.Add(KeyCode.Escape);
		PlayerLoop.RunFrame(0.02f);
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine(Application.loadedLevelName + ": open " + OpenLevels());

		Application.LoadLevel("Level 2");
		PlayerLoop.RunFrame(0.02f);
		// Collision is empty here; Car.OnCollisionEnter ignores it and calls the manager's
		// Crashed.
		GameObject.FindGameObjectWithTag("car").SendMessage("OnCollisionEnter", new Collision());
		PlayerLoop.RunFrame(0.02f);
		// The manager is looked up again because the Level 1 manager was destroyed with its scene.
		game = Object.FindObjectOfType<GameManager>();
		Console.WriteLine("Level 2: car crashed, crashed screen shown " + game.crashedimage.activeSelf + ", restart button shown " + game.tekrar.activeSelf);

		Application.LoadLevel("Level 3");
		PlayerLoop.RunFrame(0.02f);
		Object.FindObjectOfType<oyundur>().Paus();
		PlayerLoop.RunFrame(1f);
		Console.WriteLine("Level 3: paused, restart from the pause menu (the fourth level start)");
		Object.FindObjectOfType<GameManager>().RestartLevel();
		// The first frame runs the reloaded scene's Awake and Start; the second advances it by one
		// second.
		PlayerLoop.RunFrame(0.02f);
		PlayerLoop.RunFrame(1f);
		game = Object.FindObjectOfType<GameManager>();
		// shownCount is static, so it counts every interstitial shown in the run, not only those
		// in this scene.
		Console.WriteLine(Application.loadedLevelName + ": restarted, clock " + game.FormatTime() + ", interstitials shown " + InterstitialAd.shownCount);
		// Four 60 s frames give 240 s, twice the 120 s timeLeft that Scenes gives level 3.
		Frames(4, 60f);
		Console.WriteLine("Level 3: time ran out, clock " + game.FormatTime() + ", out-of-time screen shown " + game.outoftimeimage.activeSelf);

		Application.LoadLevel("gecis");
		PlayerLoop.RunFrame(0.02f);
		Console.WriteLine("gecis: interstitials shown " + InterstitialAd.shownCount);
		Frames(5, 1f);
		Console.WriteLine("gecis: after five seconds, loaded " + Application.loadedLevelName);
	}

	private static void Frames(int count, float seconds)
	{
		for (int i = 0; i < count; i++)
			PlayerLoop.RunFrame(seconds);
	}

	private static void Touch(Vector2 position, TouchPhase phase)
	{
		// This is a single touch with finger 0, and it replaces any earlier touches. The frame
		// clears Input.touches after it runs.
		Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, position = position, phase = phase } };
		PlayerLoop.RunFrame(0.02f);
	}

	// The yellow figure that VehicleGUI draws just before "KM/H".
	private static string Speedometer()
	{
		// GUI.drawn holds only the last frame's draws. If no KM/H label was drawn, FindIndex gives
		// -1 and the lookup throws.
		int kmh = GUI.drawn.FindIndex(d => d.text == "KM/H");
		return GUI.drawn[kmh - 1].text;
	}

	private static int Stars(GameManager game)
	{
		// Each shown star object adds its own number: Star2 alone gives 2, and Star1 with Star2
		// gives 3.
		return (game.Star1.activeSelf ? 1 : 0) + (game.Star2.activeSelf ? 2 : 0) + (game.Star3.activeSelf ? 3 : 0);
	}

	// The levels that the menu shows open, with the stars of the object it shows for each.
	private static string OpenLevels()
	{
		List<string> open = new List<string>();
		for (int level = 1; level <= 20; level++)
		{
			// Find sees only active objects. A level counts as open with 0 stars when its level
			// object is shown; -1 leaves the level out.
			int stars = GameObject.Find("level" + level + "object") != null ? 0 : -1;
			// The highest star whose object is shown wins: if level3acik1 and level3acik2 are
			// shown, the level has 2 stars, even when level3object is hidden.
			for (int star = 1; star <= 3; star++)
				if (GameObject.Find("level" + level + "acik" + star) != null)
					stars = star;
			if (stars >= 0)
				open.Add("Level " + level + " (" + stars + " stars)");
		}
		return string.Join(", ", open);
	}
}
