// What Unity's scene files and editor would hold: each scene's objects, wired as the editor would
// wire them. No scene files ship; the art is blank placeholder textures.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	// The build's scene list: the menu, the twenty levels, then the transition scene.
	public static readonly string[] Names = BuildList();

	private static readonly string[] DrivingButtons = { "GasButton", "fren", "CameraButton", "paause" };

	private static string[] BuildList()
	{
		List<string> names = new List<string> { "anamenu" };
		for (int n = 1; n <= 20; n++)
			names.Add("Level " + n);
		names.Add("gecis");
		return names.ToArray();
	}

	// Hands the scene list and this builder to the engine stand-in.
	public static void Install()
	{
		Application.levels = Names;
		Application.levelBuilder = Build;
	}

	public static void Build(string name)
	{
		if (name == "anamenu")
		{
			// Locks show at the start; star objects are hidden.
			Wire(new GameObject("menu").AddComponent<levelmenu>(), new Dictionary<string, GameObject>(), o => !o.Contains("acik"));
		}
		else if (name == "gecis")
			new GameObject("gecis").AddComponent<gecis>();
		else
			BuildLevel(int.Parse(name.Substring("Level ".Length)));
	}

	private static void BuildLevel(int level)
	{
		GameObject car = new GameObject("car");
		car.tag = "car";
		car.AddComponent<Rigidbody>();
		car.AddComponent<Car>();
		WheelCollider[] wheels = new WheelCollider[4];
		Transform[] meshes = new Transform[4];
		string[] sides = { "FL", "FR", "RL", "RR" };
		for (int i = 0; i < 4; i++)
		{
			GameObject wheel = new GameObject("wheel" + sides[i]);
			wheel.transform.position = new Vector3(i % 2 == 0 ? -0.8f : 0.8f, 0.5f, i < 2 ? 1.3f : -1.3f);
			wheels[i] = wheel.AddComponent<WheelCollider>();
			// On the ground at half its suspension travel.
			wheels[i].isGrounded = true;
			wheels[i].groundHit.point = wheel.transform.position - new Vector3(0f, wheels[i].radius + wheels[i].suspensionDistance * 0.5f, 0f);
			meshes[i] = new GameObject("mesh" + sides[i]).transform;
		}
		VehicleControl drive = car.AddComponent<VehicleControl>();
		drive.wheelRL = wheels[2];
		drive.wheelRR = wheels[3];
		VehicleGUI hud = car.AddComponent<VehicleGUI>();
		hud.shiftGUI = new Texture2D();
		hud.barShiftGUI = new Texture2D();
		for (int axle = 0; axle < 2; axle++)
		{
			antirollbar bar = car.AddComponent<antirollbar>();
			bar.WheelL = wheels[axle * 2];
			bar.WheelR = wheels[axle * 2 + 1];
		}
		car.AddComponent<sound>().EngineAudio = car.AddComponent<AudioSource>();

		GameObject camera = new GameObject("camera");
		camera.tag = "cam1";
		Direksiyon steering = camera.AddComponent<Direksiyon>();
		steering.wheelFL = wheels[0];
		steering.wheelFR = wheels[1];
		steering.wheelRL = wheels[2];
		steering.wheelRR = wheels[3];
		steering.wheelFLTrans = meshes[0];
		steering.wheelFRTrans = meshes[1];
		steering.wheelRLTrans = meshes[2];
		steering.wheelRRTrans = meshes[3];
		steering.direksiyonTexture = new Texture2D();
		camera.AddComponent<SmoothFollow>().target = car.transform;

		GameObject manager = new GameObject("GameManager");
		GameManager game = manager.AddComponent<GameManager>();
		// The three-star window ends at 120 s up to level 4 and at 140 s after it.
		game.timeLeft = level <= 4 ? 120f : 140f;
		// Objects that two scripts name are one object; oyundur's "kamera" is the camera button.
		Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
		Func<string, bool> driving = o => Array.IndexOf(DrivingButtons, o) >= 0;
		Wire(game, named, driving);
		Wire(manager.AddComponent<oyundur>(), named, driving);
		manager.AddComponent<BackToMenu>();
		manager.AddComponent<Reklam>();
		named["CameraButton"].AddComponent<kamera>();
		GasPedal gas = named["GasButton"].AddComponent<GasPedal>();
		gas.GasImage = named["GasButton"].AddComponent<Image>();
		new GameObject("steer").AddComponent<steer>().direksiyonTexture = new Texture2D();

		GameObject park = new GameObject("park");
		park.transform.position = new Vector3(0f, 0f, 30f);
		park.AddComponent<Collider>().isTrigger = true;
	}

	// Gives each GameObject field of the script its object, making it the first time it is named.
	private static void Wire(MonoBehaviour script, Dictionary<string, GameObject> named, Func<string, bool> shown)
	{
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.FieldType == typeof(GameObject))
			{
				string name = field.Name == "kamera" ? "CameraButton" : field.Name;
				GameObject gameObject;
				if (!named.TryGetValue(name, out gameObject))
				{
					named[name] = gameObject = new GameObject(name);
					gameObject.SetActive(shown(name));
				}
				field.SetValue(script, gameObject);
			}
	}
}
