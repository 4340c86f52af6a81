/*
 * Plays rounds through GameManager and checks pause, escape, the countdown, the three endings
 * (parking, crash, running out of time), restarting, moving to the next level and the star
 * ratings. Each ending is raised by sending the car's collision or trigger message directly, and
 * then one frame lets GameManager react. Results and unlocks are read back from PlayerPrefs under
 * keys built from the level number.
 */
using UnityEngine;
using Xunit;

public class RoundTests : SceneTest
{
	[Fact]
	public void PauseFreezesTheClockAndTheWheelUntilResumed()
	{
		Load("Level 1");
		GameManager game = Find<GameManager>();
		oyundur pause = Find<oyundur>();
		// While paused, three 1 s frames leave timeLeft unchanged and the steering is disabled;
		// after devam, the same three frames take exactly 3 s off.
		pause.Paus();
		float frozen = game.timeLeft;
		Frames(3, 1f);
		Assert.Equal(frozen, game.timeLeft);
		Assert.True(pause.pausemenu.activeSelf);
		Assert.False(Wheel.enabled);
		pause.devam();
		Frames(3, 1f);
		Assert.Equal(frozen - 3f, game.timeLeft, 3);
		Assert.False(pause.pausemenu.activeSelf);
		Assert.True(Wheel.enabled);
	}

	[Fact]
	public void EscapeGoesBackToTheMenu()
	{
		Load("Level 1");
		Input.keysDown.Add(KeyCode.Escape);
		Frames(1, 0.02f);
		Assert.Equal("anamenu", Application.loadedLevelName);
	}

	[Fact]
	public void ClockCountsDownInMinutesAndSeconds()
	{
		Load("Level 1");
		GameManager game = Find<GameManager>();
		Frames(1, 5.5f);
		Assert.Equal("01:59", game.FormatTime());
		// 725 s is 12 min 5 s; a zero-length frame shows the set value without counting it down.
		game.timeLeft = 725f;
		Frames(1, 0f);
		Assert.Equal("12:05", game.FormatTime());
	}

	[Fact]
	public void ParkingStopsTheCarShowsTheStarsAndUnlocksTheNextLevel()
	{
		Load("Level 1");
		GameManager game = Find<GameManager>();
		Car.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 4f);
		// Parking right after the start earns three stars, saves level1acik3, unlocks Level 2,
		// stops the car and removes the steering.
		Park();
		Frames(1, 0.02f);
		Assert.Equal(0f, Car.GetComponent<Rigidbody>().velocity.magnitude);
		Assert.True(game.Star3.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("level1acik3"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level 2"));
		Assert.True(game.ileri.activeSelf);
		Assert.False(game.GasButton.activeSelf);
		Assert.Null(Wheel);
	}

	[Fact]
	public void CrashShowsTheCrashedScreenAndAParkingAfterItEarnsNothing()
	{
		Load("Level 1");
		GameManager game = Find<GameManager>();
		Car.SendMessage("OnCollisionEnter", new Collision());
		Frames(1, 0.02f);
		Assert.True(game.crashedimage.activeSelf);
		Assert.True(game.tekrar.activeSelf);
		Assert.False(game.GasButton.activeSelf);
		// After a crash, a later parking gives no star and leaves Level 2 locked.
		Park();
		Frames(1, 0.02f);
		Assert.False(game.Star3.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("Level 2"));
	}

	[Fact]
	public void RunningOutOfTimeShowsTheOutOfTimeScreenOnce()
	{
		Load("Level 1");
		GameManager game = Find<GameManager>();
		// 180 s of frames overruns the clock, which stops at 0 instead of going negative; the
		// screen is raised only once, so hiding it stays hidden.
		Frames(3, 60f);
		Assert.True(game.outoftimeimage.activeSelf);
		Assert.True(game.tekrar.activeSelf);
		Assert.Equal(0f, game.timeLeft);
		game.outoftimeimage.SetActive(false);
		Frames(2, 1f);
		Assert.False(game.outoftimeimage.activeSelf);
	}

	[Fact]
	public void RestartFromThePauseMenuReloadsTheLevelWithTheClockRunning()
	{
		Load("Level 3");
		Find<GasPedal>().gasbasildi();
		Find<oyundur>().Paus();
		// Restarting while paused with the gas held must give a new load with a running clock and
		// no rear torque.
		Find<GameManager>().RestartLevel();
		Assert.Equal("Level 3", Application.loadedLevelName);
		Frames(2, 1f);
		Assert.True(Find<GameManager>().timeLeft < 119f);
		Assert.Equal(0f, Car.GetComponent<VehicleControl>().wheelRL.motorTorque);
	}

	[Fact]
	public void NextLevelLoadsTheFollowingSceneAndWrapsAfterTheLast()
	{
		Load("Level 20");
		GameManager game = Find<GameManager>();
		// From the last level the next scene is the transition, and from there it wraps to scene
		// index 0.
		game.LoadNewLevel();
		Assert.Equal("gecis", Application.loadedLevelName);
		game.LoadNewLevel();
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void FinalShowsTheFinalPanel()
	{
		Load("Level 20");
		GameManager game = Find<GameManager>();
		game.Final();
		Frames(1, 0.02f);
		Assert.True(game.sonn.activeSelf);
		Assert.True(game.VoteButton.activeSelf);
		Assert.Null(Wheel);
	}

	// Levels 1 to 4 give three stars below 120 s left, levels 5 to 20 below 140 s.
	[Theory]
	[InlineData(4, 120f, 0)]
	[InlineData(4, 119.9f, 3)]
	[InlineData(4, 80f, 3)]
	[InlineData(4, 79.9f, 2)]
	[InlineData(4, 40f, 2)]
	[InlineData(4, 39.9f, 1)]
	[InlineData(4, 0.01f, 1)]
	[InlineData(5, 139.9f, 3)]
	[InlineData(5, 140f, 0)]
	[InlineData(20, 80f, 3)]
	public void StarsFollowTheTimeLeftWhenParked(int level, float timeLeft, int stars)
	{
		// For level 4, exactly 120 s left gives no star, yet the next level still unlocks; from
		// 119.9 down to 80 gives three, from 79.9 to 40 two, and below 40 one.
		Load("Level " + level);
		GameManager game = Find<GameManager>();
		game.timeLeft = timeLeft;
		Park();
		Frames(1, 0f);
		Assert.Equal(stars, game.Star3.activeSelf ? 3 : game.Star2.activeSelf ? 2 : game.Star1.activeSelf ? 1 : 0);
		// With zero stars this reads the acik0 key, which must be unset; no Level 21 is ever
		// unlocked.
		Assert.Equal(stars > 0 ? 1 : 0, PlayerPrefs.GetInt("level" + level + "acik" + stars));
		Assert.Equal(level < 20 ? 1 : 0, PlayerPrefs.GetInt("Level " + (level + 1)));
	}
}
