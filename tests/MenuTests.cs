/*
 * Checks the splash, main menu, level selection, exit dialog and last scene through timed waits,
 * taps and keys. It reads positions, components, PlayerPrefs, the loaded scene name and printed
 * lines. Type restarts from the splash, so most tests open with a wait just over three seconds or
 * a scene command.
 */
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
	[Fact]
	public void SplashClearsTheLevelKeysAtOnceAndOpensTheMainMenuAfterThreeSeconds()
	{
		Type();
		// These are set after the restart, so the check at 2.9 s shows the splash cleared them
		// itself within that time.
		PlayerPrefs.SetInt("Level2", 1);
		PlayerPrefs.SetInt("Level3", 1);
		More("wait 2.9");
		Assert.Equal(0, PlayerPrefs.GetInt("Level2") + PlayerPrefs.GetInt("Level3"));
		Assert.False(Printed("scene MainMenu opens"));
		// 2.9 + 0.2 = 3.1 s, just past the three-second mark.
		More("wait 0.2");
		Assert.True(Printed("scene MainMenu opens"));
	}

	[Fact]
	public void MainMenuRunsTheLogoTitlePlayButtonBirdAndMusicThenPlayOpensLevelSelection()
	{
		Type("wait 3.1");
		// Read before the menu animation runs, so the later check shows the bird moved left.
		float birdX = At("BirdAnimation1").position.x;
		More("wait 1.5");
		Assert.True(Printed("animation HatAnim plays"));
		More("wait 1.4");
		// The title keeps moving under LeftArrowEffect, so only a range of 1.2 to 1.4 on x is
		// checked.
		Assert.InRange(At("name").position.x, 1.2f, 1.4f);
		Assert.Equal(0f, At("name").position.y);
		Assert.NotNull(GameObject.Find("name").GetComponent<LeftArrowEffect>());
		Assert.Equal(new Vector3(1.74f, -2.3f, 0f), At("play").position);
		Assert.NotNull(GameObject.Find("play").GetComponent<niddle>());
		Assert.True(At("BirdAnimation1").position.x < birdX);
		More("wait 14");
		// After 14 more seconds the bird has turned round, and a scale of -1 mirrors it.
		Assert.Equal(-1f, At("BirdAnimation1").localScale.x);
		Assert.True(Printed("sound bgsound plays"));
		// Opening the menu sets IsCircle to 1 and IsCube and _CountCake to 0.
		Assert.Equal(new[] { 1, 0, 0 }, new[] { PlayerPrefs.GetInt("IsCircle"), PlayerPrefs.GetInt("IsCube"), PlayerPrefs.GetInt("_CountCake") });
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		More("tap play play");
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void ComingHomeToTheMainMenuKeepsTheOneMusicObjectPlaying()
	{
		Type("wait 3.1", "scene LastScene", "wait 5", "tap home Home", "wait 0.5");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// Returning home must not play the music a second time. The object found by name is the
		// controller's own instance, and it is still playing.
		Assert.Single(Host.lines, line => line.Contains("sound bgsound plays"));
		Assert.Same(BgSoundController.Instance.gameObject, GameObject.Find("bgsound"));
		Assert.True(GameObject.Find("bgsound").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void EscapeShowsTheExitDialogThatNoClosesAndYesQuits()
	{
		Type("wait 4", "key Escape", "wait 0.5");
		Assert.Equal(Vector3.zero, At("ExitDialog").position);
		// While the dialog is up, taps on the menu buttons are refused and printed as disabled.
		More("tap play play", "tap rateus rateus");
		Assert.True(Printed("play is disabled") && Printed("rateus is disabled"));
		More("tap no BtnNo", "wait 0.5");
		// No moves the dialog off to x = 10 and re-enables both buttons.
		Assert.Equal(10f, At("ExitDialog").position.x);
		Assert.True(GameObject.Find("play").GetComponent<tk2dButton>().enabled && GameObject.Find("rateus").GetComponent<tk2dButton>().enabled);
		More("tap yes BtnYes");
		Assert.True(Host.quit);
	}

	[Fact]
	public void LevelSelectionBringsInTheTitleAndButtonsAndOpensOnlyUnlockedLevels()
	{
		Type("scene LevelSelection", "wait 6");
		// Precision 1 means one decimal place, since LevelText keeps moving under LeftArrowEffect.
		Assert.Equal(2f, At("LevelText").position.y, 1);
		Assert.NotNull(GameObject.Find("LevelText").GetComponent<LeftArrowEffect>());
		Assert.Equal(new[] { -2.25f, 0f, 2.25f }, new[] { At("Level1Btn").position.x, At("Level2Btn").position.x, At("Level3Btn").position.x });
		// One of the sounds named random1 to random14 plays on entering.
		Assert.Matches("sound random([1-9]|1[0-4]) plays", string.Join("\n", Host.lines));
		Assert.False(GameObject.Find("Level5Btn").GetComponent<tk2dButton>().enabled);
		More("tap Level2Btn LoadLevel 2");
		Assert.True(Printed("Level2Btn is disabled"));
		// Level2Btn was refused while ActiveLevel2 was unset. With it set to 1 and the scene
		// reopened, the same tap loads Level2.
		PlayerPrefs.SetInt("ActiveLevel2", 1);
		More("scene LevelSelection", "wait 0.1", "tap Level2Btn LoadLevel 2");
		Assert.Equal("Level2", Application.loadedLevelName);
		More("scene LevelSelection", "wait 0.1", "tap Level1Btn LoadLevel 1");
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.True(Printed("an ad is asked for"));
	}

	[Fact]
	public void LastSceneDrivesTheTruckInThenItsButtonsReplayOrGoHomeWithAnAd()
	{
		Type("scene LastScene", "wait 3.05");
		Assert.Equal(new Vector3(6.69f, -1.95f, 0f), At("Truck").position);
		Assert.True(Printed("particles starpar1 play"));
		More("wait 1.6");
		Assert.Equal(new Vector3(-1f, -0.5f, 0f), At("home").position);
		Assert.Equal(new Vector3(1f, -0.5f, 0f), At("retry").position);
		More("tap retry Replay");
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		More("scene LastScene", "tap home Home");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// One ad for each button: Replay and Home each ask once.
		Assert.Equal(2, Times("an ad is asked for"));
	}
}
