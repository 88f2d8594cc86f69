/*
 * Checks what is read from and written to PlayerPrefs: values saved before Restart come back in
 * static fields and labels, a frame writes the static fields back, and date fields set before
 * Restart decide the ranking unlock and the Halloween event.
 */
using UnityEngine;
using Xunit;

public class SavingTests : SceneTest
{
	[Fact]
	public void DataSystemLoadsAtStartAndSavesOnItsCoroutine()
	{
		PlayerPrefs.SetInt("coins", 5);
		PlayerPrefs.SetInt("points", 6);
		PlayerPrefs.SetInt("overall", 7);
		PlayerPrefs.SetInt("CardSelect", 8);
		PlayerPrefs.SetInt("wons", 1);
		PlayerPrefs.SetInt("draw", 2);
		PlayerPrefs.SetInt("lose", 3);
		// Restart runs Start again, which is expected to read the saved values into the static
		// fields and labels.
		Restart();
		Assert.Equal(new[] { 5, 6, 7, 8 }, new[] { CardsFunction.coins, CardsFunction.points, CardsFunction.overall, PlayerDatabase.CardSelect });
		Assert.Equal(new[] { "1", "2", "3" }, new[] { scene.Label("ProfileStats.Txt_wons"), scene.Label("ProfileStats.Txt_draw"), scene.Label("ProfileStats.Txt_lose") });

		CardsFunction.coins = 9;
		CardsFunction.points = 10;
		PlayerDatabase.CardSelect = 11;
		// One frame resumes DataSystem's coroutine, which is expected to save the changed statics;
		// StopAutosave clears this same coroutine.
		scene.Frame();
		Assert.Equal(new[] { 9, 10, 11 }, new[] { PlayerPrefs.GetInt("coins"), PlayerPrefs.GetInt("points"), PlayerPrefs.GetInt("CardSelect") });
	}

	[Fact]
	public void DataLoadingReadsTheSavedCardsEveryFrame()
	{
		PlayerPrefs.SetInt("zapata1", 1);
		PlayerPrefs.SetInt("POR_silva1", 1);
		// A single frame is enough, so the owned cards are expected to be read in Update rather
		// than only at Start.
		scene.Frame();
		Assert.Equal(1, Colombia.zapata1);
		// Portugal's and Brazil's silva1 are two cards with a key each.
		Assert.Equal(1, Portugal.silva1);
		Assert.Equal(0, Brazil.silva1);
	}

	[Fact]
	public void NewSceneStartsFromWhatWasSaved()
	{
		// AddCoins gives 100000 and buksa1 costs 1500, so the reloaded coin label is expected to
		// show 98500.
		scene.Click("AdminOptions.AddCoins");
		scene.Click("CardsFunction.buksa1Buy");
		Restart();
		Assert.Equal("98500", scene.Label("CardsFunction.Text"));
		Assert.True(On("CardsFunction.buksa1Have"));
	}

	[Theory]
	[InlineData("13", 0)]
	[InlineData("10", 1)]
	public void StartSettingsUnlockTheRankingOnTheDaysItLists(string day, int unlockRanking)
	{
		PlayerPrefs.SetInt("UnlockRanking", 1);
		PlayerPrefs.SetInt("RankingSended", 1);
		// Day 13 is expected to clear UnlockRanking and day 10 to keep it; RankingSended is loaded
		// into its static field in either case.
		StartSettings.dateDay = day;
		Restart();
		Assert.Equal(unlockRanking, PlayerPrefs.GetInt("UnlockRanking"));
		Assert.Equal(1, RankingGraczy.RankingSended);
	}

	[Fact]
	public void HalloweenPumpkinsAreCollectedOnce()
	{
		Assert.False(On("Halloween.HalloweenEvent"));
		// The date is set before Restart so that Start sees it; the default date from the
		// SceneTest constructor keeps the event off.
		Halloween.dateDay = "31";
		Halloween.dateMonth = "10";
		Restart();
		foreach (var shown in new[] { "HalloweenEvent", "HalloweenShopPromoOffer", "Halloween_BG", "HalloweenStatsActive", "pumpkin1", "pumpkin5" })
			Assert.True(On("Halloween." + shown));

		scene.Click("Halloween.Pumpkin1Collect");
		// Collecting one pumpkin is expected to give 1000 coins and 10 points and show 1/5 in the
		// counter label.
		Assert.Equal(1000, CardsFunction.coins);
		Assert.Equal(10, CardsFunction.points);
		Assert.Equal("1/5", scene.Label("Halloween.TextHalloween"));
		Assert.False(On("Halloween.pumpkin1"));

		Restart();
		Assert.False(On("Halloween.pumpkin1"));
		Assert.True(On("Halloween.pumpkin2"));
		Assert.Equal("1/5", scene.Label("Halloween.TextHalloween"));
	}
}
