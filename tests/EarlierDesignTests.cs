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
		Assert.Equal(2, Host.lines.Count(line => line.Contains("scene Level1 opens")));
		More(Line.Earlier(1, "1:1,1,1", "1:2,2,2").Skip(1).ToArray());
		Assert.Equal("LevelSelection", Application.loadedLevelName);
	}

	[Fact]
	public void TheSecondCakesPathsTurnOffAndOfferTheirOwnButtons()
	{
		int firstCake = Line.Earlier(1, "1:1,1,1").Length;
		Type(Line.Earlier(1, "1:1,1,1", "2:1,1,1").Take(firstCake + 12).ToArray());
		Assert.False(GameObject.Find("ButtonDetectorS3").GetComponent<tk2dButton>().enabled);
		Assert.True(GameObject.Find("ButtonDetectorS5").GetComponent<tk2dButton>().enabled);
		Type(Line.Earlier(1, "1:1,1,1", "1:1,1,1").Take(firstCake + 16).ToArray());
		More("tap BtnRight2 Cake2OnRightBtnPressed 1", "tap BtnRight2 Cake2OnRightBtnPressed 2", "wait 1.1");
		Assert.True(GameObject.Find("C2ButtonDetector7").GetComponent<tk2dButton>().enabled);
		Assert.False(GameObject.Find("ButtonDetector7").GetComponent<tk2dButton>().enabled);
	}
}
