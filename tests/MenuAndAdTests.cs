/*
 * Checks the main menu's level buttons against saved progress, and the interstitial ad flow,
 * including the transition scene that returns to the menu. Progress is written straight into
 * PlayerPrefs, and the menu must pick it up on the next frame.
 */
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class MenuAndAdTests : SceneTest
{
	[Fact]
	public void LevelSelectShowsWhatIsUnlockedAndItsStars()
	{
		Load("anamenu");
		levelmenu menu = Find<levelmenu>();
		Assert.True(menu.level1object.activeSelf);
		Assert.False(menu.level2object.activeSelf);
		Assert.True(menu.kilit2.activeSelf);
		// Unlocking Level 2 must, on the next frame, swap which level object is shown, hide its
		// lock and show level 1's two-result mark.
		PlayerPrefs.SetInt("Level 2", 1);
		PlayerPrefs.SetInt("level1acik2", 1);
		Frames(1, 0.02f);
		Assert.False(menu.kilit2.activeSelf);
		Assert.True(menu.level2object.activeSelf);
		Assert.False(menu.level1object.activeSelf);
		Assert.True(menu.level1acik2.activeSelf);
	}

	[Fact]
	public void LevelSelectShowsTheBestResultStored()
	{
		Load("anamenu");
		levelmenu menu = Find<levelmenu>();
		// When several results are saved for one level, only the highest is shown.
		PlayerPrefs.SetInt("level1acik1", 1);
		PlayerPrefs.SetInt("level1acik3", 1);
		PlayerPrefs.SetInt("Level 5", 1);
		PlayerPrefs.SetInt("level5acik1", 1);
		PlayerPrefs.SetInt("level5acik2", 1);
		Frames(1, 0.02f);
		Assert.True(menu.level1acik3.activeSelf);
		Assert.False(menu.level1acik1.activeSelf);
		Assert.True(menu.level5acik2.activeSelf);
		Assert.False(menu.level5acik1.activeSelf);
	}

	[Fact]
	public void InterstitialShowsOnTheFourthLevelStartAndAFreshOneLoads()
	{
		for (int start = 1; start <= 3; start++)
			Load("Level " + start);
		Assert.Equal(0, InterstitialAd.shownCount);
		Load("Level 4");
		Assert.Equal(1, InterstitialAd.shownCount);
		// The ad object is private, so reflection reads it to check that a new one is loaded after
		// showing.
		InterstitialAd ad = (InterstitialAd)typeof(Reklam).GetField("reklamObjesi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Find<Reklam>());
		Assert.True(ad.IsLoaded());
	}

	[Fact]
	public void TransitionShowsItsInterstitialThenReturnsToTheMenu()
	{
		Load("gecis");
		Assert.Equal(1, InterstitialAd.shownCount);
		Frames(4, 1f);
		// Load plus four seconds is 4.02 s, still in the transition; by 5.02 s it is back at the
		// menu.
		Assert.Equal("gecis", Application.loadedLevelName);
		Frames(1, 1f);
		Assert.Equal("anamenu", Application.loadedLevelName);
	}
}
