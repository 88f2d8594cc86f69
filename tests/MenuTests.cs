/*
 * Drives the menu screens through scene clicks: bonus codes typed into Commands.field and
 * submitted, special codes that turn on reward objects, and admin buttons that grant rewards,
 * reload the level and open pages. Each test checks the static CardsFunction fields, PlayerPrefs
 * keys and whether named GameObjects are active after the clicks.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	/// <summary>
	/// Types the code and presses the submit button; Click runs one frame afterwards, so anything
	/// set by Update or a coroutine is already visible to the assertions.
	/// </summary>
	void Enter(string code)
	{
		scene.Type("Commands.field", code);
		scene.Click("Commands.GetBonus");
	}

	[Theory]
	[InlineData("start", 100, 100)]
	[InlineData("pointsback", 500, 200)]
	[InlineData("freepoints", 1000, 50)]
	[InlineData("facebook", 1000, 100)]
	[InlineData("halloween2016", 1500, 100)]
	[InlineData("500Likes", 500, 500)]
	[InlineData("h5jk2c", 100000, 300)]
	public void BonusCodeRewardsOnce(string code, int coins, int points)
	{
		Enter(code);
		Assert.Equal(coins, CardsFunction.coins);
		Assert.Equal(points, CardsFunction.points);
		Assert.False(On("Commands.CodeUsedAlert"));

		// Restart builds a new scene from the same PlayerPrefs while the statics keep their
		// values, so the second entry must leave coins and points at the first reward and show the
		// used-code alert.
		Restart();
		Enter(code);
		Assert.Equal(coins, CardsFunction.coins);
		Assert.Equal(points, CardsFunction.points);
		Assert.True(On("Commands.CodeUsedAlert"));
	}

	[Fact]
	public void SpecialCodesOpenTheirRewards()
	{
		Enter("halloweenpack");
		Assert.True(On("Commands.FreeHalloweenPack1"));

		Enter("SCHABMEISTER");
		Assert.True(On("Commands.SCHABMEISTER"));
		Assert.Equal(1, PlayerPrefs.GetInt("SCHABMEISTER"));

		Enter("ADMIN_CODE");
		Assert.True(On("Commands.admin"));

		PlayerPrefs.SetInt("UnlockRanking", 1);
		Enter("RANKING_ADMIN_CODE");
		Assert.Equal(0, PlayerPrefs.GetInt("UnlockRanking"));
	}

	[Fact]
	public void AdminOptionsGrantRewardsAndLoadTheGame()
	{
		scene.Click("AdminOptions.AddReward");
		Assert.Equal(50, PlayerPrefs.GetInt("points"));
		Assert.Equal(50, PlayerPrefs.GetInt("YourEXP"));
		scene.Click("AdminOptions.AddPoints");
		Assert.Equal(150, PlayerPrefs.GetInt("points"));
		scene.Click("AdminOptions.AddCoins");
		Assert.Equal(100000, PlayerPrefs.GetInt("coins"));
		scene.Click("AdminOptions.AddOwnCard");
		Assert.True(On("AdminOptions.SpecialCard1"));
		Assert.Equal(1, PlayerPrefs.GetInt("mivarix1"));

		// Keeps the component from before the click; Play asks for a level, Click then reloads the
		// scene, so Get must return a new instance.
		var before = scene.Get<AdminOptions>();
		scene.Click("AdminOptions.Play");
		Assert.NotSame(before, scene.Get<AdminOptions>());
		Assert.True(On("SpecialCards1.mivarix1Have"));
	}

	[Fact]
	public void AdminOptionsOpenTheThreePages()
	{
		// OpenURL only prints, so the console output is captured here, and the finally restores
		// Console.Out even when a click throws.
		var output = new StringWriter();
		var console = Console.Out;
		Console.SetOut(output);
		try
		{
			scene.Click("AdminOptions.GoToPage");
			scene.Click("AdminOptions.GoToVideo");
			scene.Click("AdminOptions.GoToPage_FUTS18");
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("OpenURL https://www.pages.example/futs-17/", output.ToString());
		Assert.Contains("OpenURL https://www.video.example/watch?v=futs17trailer", output.ToString());
		Assert.Contains("OpenURL https://store.example/apps/details?id=com.example.FUTS18", output.ToString());
	}
}
