using UnityEngine;
using Xunit;
using static Play;

public class LevelTests
{
	static int Approved()
	{
		return Host.lines.FindAll(line => line.Contains("Cake Aproved")).Count;
	}

	[Fact]
	public void LevelOneMakesTwoCakesUnlocksLevelTwoAndGoesToTheLastScene()
	{
		Type(Line.Level(1, "1,1,1,1", "1,1,2,1"));
		Assert.Equal(2, Approved());
		Assert.Equal(1, PlayerPrefs.GetInt("ActiveLevel2"));
		Assert.Equal(Vector3.zero, At("LevelComplete").position);
		More("tap done LoadLevel");
		Assert.Equal("LastScene", Application.loadedLevelName);
		Assert.True(Printed("an ad is asked for"));
		More("scene LevelSelection", "wait 0.1");
		Assert.True(GameObject.Find("Level2Btn").GetComponent<tk2dButton>().enabled);
	}

	[Fact]
	public void LevelTwoMakesThreeCakesAndItsCompleteButtonGoesToLevelSelection()
	{
		Type(Line.Level(2, "1,1,1,1", "1,1,1,1", "1,1,1,1"));
		Assert.Equal(3, Approved());
		Assert.Equal(1, PlayerPrefs.GetInt("ActiveLevel3"));
		More("tap done GoToSellection");
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.True(Printed("an ad is asked for"));
	}

	[Fact]
	public void LevelThreeMakesFourCakesAndGoesToTheLastScene()
	{
		Type(Line.Level(3, "1,1,1,1", "1,1,2,2", "1,1,2,1", "1,1,1,2"));
		Assert.Equal(4, Approved());
		Assert.Equal(1, PlayerPrefs.GetInt("ActiveLevel4"));
		More("tap done LoadLevel");
		Assert.Equal("LastScene", Application.loadedLevelName);
	}

	[Fact]
	public void LevelFourMakesFourCakesAndGoesToLevelSelection()
	{
		Type(Line.Level(4, "2,1,1,1", "1,1,2,2", "1,1,1,1", "1,1,2,1"));
		Assert.Equal(4, Approved());
		Assert.Equal(1, PlayerPrefs.GetInt("ActiveLevel5"));
		More("tap done LoadLevel");
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		Assert.True(Printed("an ad is asked for"));
	}

	[Fact]
	public void LevelFiveHidesAllFiveSamplesFirstThenMakesFiveCakesAndGoesToLevelSelection()
	{
		Type("scene Level5", "wait 1");
		Assert.Equal(0f, GameObject.Find("SampleCake5").GetComponent<tk2dSprite>().color.a);
		Type(Line.Level(5, "1,1,2,1", "1,1,2,1", "1,1,1,1", "1,1,2,2", "1,1,1,1"));
		Assert.Equal(5, Approved());
		More("tap done LoadLevel");
		Assert.Equal("LevelSelection", Application.loadedLevelName);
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
		More(Line.Level(5, "1,1,2,1")[2..]);
		Assert.Equal(1, Approved());
		Assert.True(Printed("Cake Count"));
	}
}
