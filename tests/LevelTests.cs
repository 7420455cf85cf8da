/*
 * Drives whole levels through Line.Level's command script and checks what the game printed and
 * what it left in PlayerPrefs, the loaded scene and object positions. Each test restarts the game
 * with Type. Some slice the script to stop or resume at a chosen station, and More appends extra
 * taps.
 */
using UnityEngine;
using Xunit;
using static Play;

public class LevelTests
{
	/// <summary>
	/// Levels 1 to 5, one theory case each, for tests that must hold in every level.
	/// </summary>
	public static readonly TheoryData<int> Levels = new TheoryData<int> { 1, 2, 3, 4, 5 };

	static int Approved()
	{
		// Counts the printed lines holding the approval text exactly as the game prints it, so
		// each approved cake adds one.
		return Times("Cake Aproved");
	}

	/// <summary>
	/// Each case gives the level, the PlayerPrefs key it should set to 1, the complete button's
	/// method, the scene that button loads, and one four-choice string per cake. The key is null
	/// for level 5, which skips that check. Level 2 has three cakes, so Approved must reach 3.
	/// </summary>
	[Theory]
	[InlineData(1, "ActiveLevel2", "LoadLevel", "LastScene", "1,1,1,1", "1,1,2,1")]
	[InlineData(2, "ActiveLevel3", "GoToSellection", "LevelSelection", "1,1,1,1", "1,1,1,1", "1,1,1,1")]
	[InlineData(3, "ActiveLevel4", "LoadLevel", "LastScene", "1,1,1,1", "1,1,2,2", "1,1,2,1", "1,1,1,2")]
	[InlineData(4, "ActiveLevel5", "LoadLevel", "LevelSelection", "2,1,1,1", "1,1,2,2", "1,1,1,1", "1,1,2,1")]
	[InlineData(5, null, "LoadLevel", "LevelSelection", "1,1,2,1", "1,1,2,1", "1,1,1,1", "1,1,2,2", "1,1,1,1")]
	public void ALevelApprovesItsCakesUnlocksTheNextAndItsCompleteButtonMovesOnWithAnAd(int level, string unlocked, string button, string next, params string[] cakes)
	{
		Type(Line.Level(level, cakes));
		Assert.Equal(cakes.Length, Approved());
		Assert.True(unlocked == null || PlayerPrefs.GetInt(unlocked) == 1);
		// The complete panel sits at the origin once the level's cakes are done.
		Assert.Equal(Vector3.zero, At("LevelComplete").position);
		More("tap done " + button);
		Assert.Equal(next, Application.loadedLevelName);
		Assert.True(Printed("an ad is asked for"));
	}

	[Fact]
	public void LevelFiveHidesAllFiveSampleCakesButTheFirst()
	{
		Type("scene Level5", "wait 1");
		Assert.Equal(0f, GameObject.Find("SampleCake5").GetComponent<tk2dSprite>().color.a);
		Assert.Equal(1f, GameObject.Find("SampleCake1").GetComponent<tk2dSprite>().color.a);
	}

	[Fact]
	public void ARejectedCakeGoesToTheBinWithTheRejectSoundAndComesBackToBeApproved()
	{
		Type(Line.Level(5, "2,1,1,1"));
		Assert.Contains(Host.lines, line => line.Contains("Cake Rejected"));
		Assert.DoesNotContain(Host.lines, line => line.Contains("sound sound1 plays"));
		Assert.True(Printed("sound sound3 plays"));
		Assert.False(Printed("Cake Count"));
		Assert.Equal(1f, GameObject.Find("SampleCake1").GetComponent<tk2dSprite>().color.a);
		Assert.Equal(new Vector3(-3.92f, -0.48f, 0f), At("CakeTray").position);
		// Dropping the first two commands, the scene load and its wait, lets this cake continue in
		// the same scene instead of restarting the level.
		More(Line.Level(5, "1,1,2,1")[2..]);
		Assert.Equal(1, Approved());
		Assert.True(Printed("Cake Count"));
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void ARejectedCakeComesBackOnOneNewTray(int level)
	{
		Type(Line.Level(level, "1,2,2,2"));
		// One "Level Number is" line is for the first tray and one for the tray the rejected cake
		// comes back on; a third would mean an extra tray.
		Assert.Equal(2, Times("Level Number is"));
		Assert.Equal(new Vector3(-3.92f, -0.48f, 0f), At("CakeTray").position);
	}

	[Theory]
	[InlineData(1, "1,1,1,1")]
	[InlineData(2, "1,1,1,1")]
	[InlineData(3, "1,1,1,1")]
	[InlineData(4, "2,1,1,1")]
	[InlineData(5, "1,1,2,1")]
	public void ACakeAtTheCheckIsJudgedOnceWhateverArrowIsTappedThen(int level, string cake)
	{
		// [..^1] drops the last "wait 30", so the extra arrow taps land while the finished cake is
		// still at the check.
		Type(Line.Level(level, cake)[..^1]);
		More("wait 1.1", "tap BtnRight OnRightBtnPressed 1", "wait 1.1", "tap BtnLeft OnRightBtnPressed 2", "wait 30");
		Assert.Equal(1, Approved());
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void TheToppingStationReachedAgainOffersTheSameToppings(int level)
	{
		string[] cake = Line.Level(level, "1,2,1,1");
		// After the 2 opening commands, each cake takes 18: four per station, then the final arrow
		// and wait. [..16] stops just after arriving at the fourth station, and cake[16] is that
		// station's tap, made after going left and back right.
		Type(cake[..16]);
		More("tap BtnLeft OnRightBtnPressed 2", "wait 1.1", "tap BtnRight OnRightBtnPressed 1", "wait 1.1", cake[16]);
		Assert.Contains("work On : TrayShape1_4_3_", Host.lines.FindLast(line => line.Contains("work On")));
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void TheSecondBaseTakesItsOneFillingWhicheverFillingButtonIsTapped(int level)
	{
		// [..12] ends on arrival at the third station, before any tap there, so the positions read
		// are those left by the second station.
		Type(Line.Level(level, "2,2,1,1")[..12]);
		Assert.Equal(-0.2f, At("TrayShape2_2_1_1").position.y);
		Assert.Equal(2.43f, At("TrayShape2_2_1_2").position.y);
	}
}
