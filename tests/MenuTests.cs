using Xunit;
using static Play;

public class MenuTests
{
	[Fact]
	public void SplashOpensTheMainMenuAfterThreeSeconds()
	{
		Type("wait 2.9");
		Assert.False(Printed("scene MainMenu opens"));
		More("wait 0.2");
		Assert.True(Printed("scene MainMenu opens"));
	}
}
