/*
 * Checks match results and the rank badge. Each match row sets coins, points and the static
 * overall, clicks a mode, and expects the coins won, the alert shown, and exactly one of the wons,
 * draw and lose counters at 1 in both PlayerPrefs and the ProfileStats labels. Rank rows save an
 * EXP value, rebuild the scene and expect only the matching badge object to be active.
 */
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
	/// <summary>
	/// For each mode the rows step overall down by one from a win to a draw to a loss, e.g.
	/// PlayEasy wins at 52, draws at 51 and loses at 50; overall 0 shows overallError and counts
	/// nothing, and a negative coinsWon means coins are lost.
	/// </summary>
	[Theory]
	[InlineData("PlayEasy", 52, 15, "winAlert", "wons")]
	[InlineData("PlayEasy", 51, 1, "drawAlert", "draw")]
	[InlineData("PlayEasy", 50, -1, "loseAlert", "lose")]
	[InlineData("PlayEasy", 0, 0, "overallError", null)]
	[InlineData("PlayMedium", 71, 20, "winAlert", "wons")]
	[InlineData("PlayMedium", 70, 2, "drawAlert", "draw")]
	[InlineData("PlayMedium", 69, -1, "loseAlert", "lose")]
	[InlineData("PlayMedium", 0, 0, "overallError", null)]
	[InlineData("PlayHard", 83, 50, "winAlert", "wons")]
	[InlineData("PlayHard", 82, 5, "drawAlert", "draw")]
	[InlineData("PlayHard", 81, -3, "loseAlert", "lose")]
	[InlineData("PlayHard", 0, 0, "overallError", null)]
	[InlineData("PlayVeryHard", 95, 150, "winAlert", "wons")]
	[InlineData("PlayVeryHard", 94, 10, "drawAlert", "draw")]
	[InlineData("PlayVeryHard", 93, -10, "loseAlert", "lose")]
	[InlineData("PlayVeryHard", 0, 0, "overallError", null)]
	[InlineData("PlayHalloween", 81, 60, "winAlert", "wons")]
	[InlineData("PlayHalloween", 80, 8, "drawAlert", "draw")]
	[InlineData("PlayHalloween", 79, -4, "loseAlert", "lose")]
	[InlineData("PlayHalloween", 0, 0, "overallError", null)]
	[InlineData("PlayFUTChampions", 96, 1000, "ChampionsPackGET", "wons")]
	[InlineData("PlayFUTChampions", 95, 500, "drawAlert", "draw")]
	[InlineData("PlayFUTChampions", 94, 100, "loseAlert", "lose")]
	[InlineData("PlayFUTChampions", 0, 0, "overallError", null)]
	public void MatchResultFollowsTheOverallBands(string mode, int overall, int coinsWon, string alert, string count)
	{
		CardsFunction.coins = 100;
		CardsFunction.points = 50;
		CardsFunction.overall = overall;
		scene.Click("MatchScript." + mode);
		Assert.Equal(100 + coinsWon, CardsFunction.coins);
		Assert.True(On("MatchScript." + alert));
		foreach (var shown in new[] { "wons", "draw", "lose" })
		{
			var expected = shown == count ? 1 : 0;
			Assert.Equal(expected, PlayerPrefs.GetInt(shown));
			Assert.Equal(expected.ToString(), scene.Label("ProfileStats.Txt_" + shown));
		}
	}

	[Fact]
	public void ChampionsMatchNeedsFiftyPoints()
	{
		// One point short of 50 blocks the Champions match even with a winning overall: no coins
		// are paid and no win is counted.
		CardsFunction.points = 49;
		CardsFunction.overall = 96;
		scene.Click("MatchScript.PlayFUTChampions");
		Assert.True(On("MatchScript.NotEnoughMoney"));
		Assert.Equal(0, CardsFunction.coins);
		Assert.Equal(0, PlayerPrefs.GetInt("wons"));
	}

	/// <summary>
	/// Badges in order; each rank row expects exactly its own badge active and every other one off.
	/// </summary>
	static readonly string[] Badges = { "NoRank", "bronze1", "bronze2", "bronze3", "silver1", "silver2", "silver3", "gold1", "gold2", "gold3" };

	/// <summary>
	/// Each row's EXP is a value expected to show that badge, e.g. 4000 shows bronze3 and 6000
	/// shows silver1.
	/// </summary>
	[Theory]
	[InlineData(0, "NoRank")]
	[InlineData(1000, "bronze1")]
	[InlineData(3000, "bronze2")]
	[InlineData(4000, "bronze3")]
	[InlineData(6000, "silver1")]
	[InlineData(8000, "silver2")]
	[InlineData(10000, "silver3")]
	[InlineData(12000, "gold1")]
	[InlineData(14000, "gold2")]
	[InlineData(16000, "gold3")]
	public void RankShowsTheBadgeOfTheSavedExp(int exp, string badge)
	{
		PlayerPrefs.SetInt("YourEXP", exp);
		Restart();
		foreach (var shown in Badges)
			Assert.Equal(shown == badge, On("RankSystem." + shown));
		Assert.Equal(exp.ToString(), scene.Label("RankSystem.YourExpText"));
	}

	[Fact]
	public void ExpGrowsByAddExpAndByAChampionsWin()
	{
		// AddEXP is expected to add 100; the Champions win then raises EXP to 400, adding 300, and
		// spends the 50 points.
		scene.Click("RankSystem.AddEXP");
		Assert.Equal(100, PlayerPrefs.GetInt("YourEXP"));
		Assert.Equal("100", scene.Label("RankSystem.YourExpText"));

		CardsFunction.points = 50;
		CardsFunction.overall = 96;
		scene.Click("MatchScript.PlayFUTChampions");
		Assert.Equal(400, PlayerPrefs.GetInt("YourEXP"));
		Assert.Equal(0, CardsFunction.points);
	}
}
