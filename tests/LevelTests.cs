using UnityEngine;
using Xunit;
using static Play;

public class LevelTests
{
	static int Approved()
	{
		return Host.lines.FindAll(line => line.Contains("Cake Aproved")).Count;
	}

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
		More(Line.Level(5, "1,1,2,1")[2..]);
		Assert.Equal(1, Approved());
		Assert.True(Printed("Cake Count"));
	}
}
