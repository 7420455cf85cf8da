/*
 * Plays the earlier level designs through command lines and checks what is printed and the state
 * the scenes are left in. Each test checks one of three things: a level's full run of cakes leads
 * to LevelSelection or LastScene; a wrong cream or a cake of the other shape bins the tray and
 * reopens the level; or the second cake's square path shuts the other shape's station and marks
 * only its own samples.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class EarlierDesignTests
{
	[Fact]
	public void Level1MakesTwoCakesAndGoesToLevelSelection()
	{
		Type(Line.Earlier(1, "1:1,1,1", "1:2,2,2"));
		Assert.True(Printed("cake1 if") && Printed("cake2 if"));
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void Level2MakesThreeCakesTheLastOnTheSecondShapePathAndGoesToTheLastScene()
	{
		Type(Line.Earlier(2, "1:2,2,2", "1:1,1,1", "2:1,1,1"));
		Assert.True(Printed("cake3 if"));
		Assert.Equal("LastScene", Application.loadedLevelName);
	}

	[Fact]
	public void Level3MakesThreeCakesTheLastOnTheSecondShapePathAndGoesToTheLastScene()
	{
		Type(Line.Earlier(3, "1:2,2,2", "1:1,1,1", "2:1,1,1"));
		Assert.True(Printed("cake3 if"));
		Assert.Equal("LastScene", Application.loadedLevelName);
	}

	[Fact]
	public void AWrongCreamOnTheFirstCakeBinsTheTrayAndTheLevelPlaysAgainFromItsStart()
	{
		Type(Line.Earlier(1, "1:2,1,1"));
		Assert.True(Printed("Cake1 in else"));
		Assert.Equal(2, Times("scene Level1 opens"));
		// The right run, less its first line, continues in the reopened level. Reaching
		// LevelSelection shows that the level still plays after the bin.
		More(Line.Earlier(1, "1:1,1,1", "1:2,2,2").Skip(1).ToArray());
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1, "1:1,1,1", "2:1,1,1")]
	[InlineData(2, "1:2,2,2", "2:2,2,2")]
	[InlineData(3, "1:2,2,2", "2:2,2,2")]
	public void AFirstCakeOfTheOtherShapeIsBinnedWithItsArrowsOffWhileJudged(int level, string right, string otherShape)
	{
		// The run's last line is held back so that the disabled left arrow can be tapped while the
		// cake is judged. Waiting 14 s then lets the bin and the reopen happen.
		Type(Line.Earlier(level, otherShape)[..^1]);
		More("tap BtnLeftC2 OnRightBtnPressedC2 2", "wait 14");
		// Game.Run prints this line, rather than broadcasting, when the tapped button's enabled
		// flag is off.
		Assert.True(Printed("BtnLeftC2 is disabled"));
		Assert.True(Printed("Cake1 in else"));
		Assert.Equal(2, Times($"scene Level{level} opens"));
		Assert.False(Printed("cake1 if"));
		More(Line.Earlier(level, right).Skip(1).ToArray());
		Assert.True(Printed("cake1 if"));
	}

	[Theory]
	[InlineData(1, "1:1,1,1", "2:2,2,2")]
	[InlineData(2, "1:2,2,2", "2:1,1,1")]
	[InlineData(3, "1:2,2,2", "2:1,1,1")]
	public void ASecondCakeOfTheOtherShapeIsBinnedAtItsFirstTry(int level, string first, string otherShape)
	{
		Type(Line.Earlier(level, first, otherShape)[..^1]);
		More("tap BtnLeftS2 OnRightBtnPressedS2 2", "wait 14");
		Assert.True(Printed("BtnLeftS2 is disabled"));
		Assert.True(Printed("Cake2 else"));
		Assert.False(Printed("cake2 if"));
	}

	[Theory]
	[InlineData(1, "1:1,1,1")]
	[InlineData(2, "1:2,2,2")]
	[InlineData(3, "1:2,2,2")]
	public void TheSecondCakesS2PathShutsItsShapeStationAndMarksItsOwnSamples(int level, string first)
	{
		int firstCake = Line.Earlier(level, first).Length;
		string[] square = Line.Earlier(level, first, "2:1,1,1");
		Type(square.Take(firstCake + 10).ToArray());
		// Find makes a blank object for an absent name, and in a design scene a new button on a
		// ButtonDetector name starts disabled. So a false here would also hold for an object the
		// scripts never made, and S5's true is what shows that the scripts acted.
		Assert.False(GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled);
		Assert.True(GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled);
		Assert.False(GameObject.Find("C2ButtonDetector2").GetComponent<tk2dButton>().enabled);
		Assert.Equal(0f, GameObject.Find("Circle2Shape").GetComponent<tk2dSprite>().color.a);
		More(square.Skip(firstCake + 10).Take(2).ToArray());
		Assert.Equal(0f, At("Cube2StrawberryDoShapeSample").localScale.x);
		Assert.Equal(0f, At("Cube2StrawberrySplashSample").localScale.x);
		Assert.Equal(1f, At("CubeStrawberrySplashSample").localScale.x);
	}
}
