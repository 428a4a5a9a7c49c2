/*
 * Builds a Player at 960x540, half the 1920x1080 given to the title's alignment component, and
 * checks the scene after Start and after single frames; xUnit builds a fresh Player for each test.
 */
using UnityEngine;
using Xunit;

// The engine's objects are static: the one test class, so no other runs beside it.
public class PlayerTests
{
	Player player = new Player(960, 540);

	[Fact]
	public void StartScalesTheTitle()
	{
		// Each expected value is half its setup value: the inset 100, 50, 400, 200 and the font
		// size 15, whose 7.5 is expected as 7.
		Assert.Equal(new Rect(50, 25, 200, 100), player.title.guiTexture.pixelInset);
		Assert.Equal(7, player.title.guiText.fontSize);
	}

	[Fact]
	public void LabelAddedAfterStartIsScaled()
	{
		Assert.Equal(15, player.label.guiText.fontSize);
	}

	[Fact]
	public void TriggerHidesAndShowsHouseAndRoof()
	{
		player.Frame("enter");
		Assert.False(player.Shown(player.house) || player.Shown(player.roof));
		player.Frame("exit");
		Assert.True(player.Shown(player.house) && player.Shown(player.roof));
	}

	[Fact]
	public void OnlyKeyESwitchesTheLamp()
	{
		player.Frame("Q");
		Assert.False(player.lamp.active);
		player.Frame("E");
		Assert.True(player.lamp.active);
	}

	[Fact]
	public void MoviePlaysFromStart()
	{
		Assert.True(player.movie.isPlaying);
	}

	[Fact]
	public void ClickQuits()
	{
		Assert.False(player.quit);
		player.Frame("click");
		Assert.True(player.quit);
	}
}
