using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh run of the game: nothing saved, and the game's static state as at launch.
public abstract class SceneTest
{
	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1f;
		GasPedal.tapcount = 0;
		Reklam.baslatmaSayisi = 0;
		SmoothFollow.durumkamera = 0;
		SmoothFollow.height = 5f;
		InterstitialAd.shownCount = 0;
		Scenes.Install();
	}

	protected static GameObject Car
	{
		get { return GameObject.FindGameObjectWithTag("car"); }
	}

	protected static Direksiyon Wheel
	{
		get { return GameObject.FindGameObjectWithTag("cam1").GetComponent<Direksiyon>(); }
	}

	protected static T Find<T>() where T : Object
	{
		return Object.FindObjectOfType<T>();
	}

	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		PlayerLoop.RunFrame(0.02f);
	}

	protected static void Frames(int count, float seconds)
	{
		for (int i = 0; i < count; i++)
			PlayerLoop.RunFrame(seconds);
	}

	protected static void Touch(float x, float y, TouchPhase phase)
	{
		Input.touches = new[] { new UnityEngine.Touch { fingerId = 3, position = new Vector2(x, y), phase = phase } };
		PlayerLoop.RunFrame(0.02f);
	}

	protected static void Park()
	{
		Car.SendMessage("OnTriggerEnter", GameObject.Find("park").GetComponent<Collider>());
	}
}
