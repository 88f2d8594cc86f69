/*
 * Checks boosts and packs through scene clicks. Boost tests buy a boost with exactly its price,
 * use it at a given overall, activate it in PlayerDatabase, disable it, and sell a second one.
 * Pack tests buy, reload, open and sell packs from each shop. Draw seeds Random so that the next
 * Random.Range gives a chosen index, which picks the card a pack is expected to show. Results are
 * read from the static CardsFunction fields, PlayerPrefs keys and active GameObjects.
 */
using UnityEngine;
using Xunit;

public class PackAndBoostTests : SceneTest
{
	[Theory]
	[InlineData("CardBoost", "Gold", "coins", 5000, 75, 2, 3000)]
	[InlineData("CardBoostSilver", "Silver", "coins", 3000, 65, 3, 3000)]
	[InlineData("CardBoostBronze", "Bronze", "coins", 2500, 50, 5, 2500)]
	[InlineData("CardBoostUltimate", "Ultimate", "points", 500, 50, 7, 5000)]
	public void BoostIsBoughtUsedActivatedDisabledAndSold(string screen, string kind, string currency, int price, int overall, int added, int refund)
	{
		// Only the boost's own currency is set to its price, so a sum of coins and points at 0
		// shows the whole price was paid.
		SetCurrency(currency, price);
		scene.Click(screen + ".Buy" + kind + "Boost");
		Assert.Equal(0, CardsFunction.coins + CardsFunction.points);
		Assert.True(On(screen + ".Boost" + kind + "Card"));
		Assert.Equal(1, PlayerPrefs.GetInt("Boost" + kind + "Have"));

		CardsFunction.overall = overall;
		// Seeds the next Random.Range(0, 10) to give added; in the Gold row, overall 75 plus 2 is
		// expected to be saved as 77.
		Draw(10, added);
		scene.Click(screen + ".Use" + kind + "Boost");
		Assert.Equal(overall + added, PlayerPrefs.GetInt("overall"));
		Assert.Equal(1, PlayerPrefs.GetInt("Boost" + kind + "Used"));
		Assert.Equal(0, PlayerPrefs.GetInt("Boost" + kind + "Have"));

		// Activation is expected to add the boost once more to the static overall: Gold row 75 + 2
		// * 2 = 79.
		scene.Click("PlayerDatabase.BoostActivated");
		Assert.True(On("PlayerDatabase.Boost" + kind + "Image"));
		Assert.Equal(overall + 2 * added, CardsFunction.overall);

		// Disabling is expected to reset the static overall to 0, not back to the value before the
		// boost.
		scene.Click(screen + ".Disable" + kind + "Boost");
		Assert.Equal(0, PlayerPrefs.GetInt("Boost" + kind + "Used"));
		Assert.Equal(0, CardsFunction.overall);

		// A second purchase at full price gives a boost to sell; refund is the coins expected
		// afterwards, e.g. 3000 for the Gold boost bought at 5000.
		SetCurrency(currency, price);
		scene.Click(screen + ".Buy" + kind + "Boost");
		scene.Click(screen + ".Sell" + kind + "Boost");
		Assert.Equal(refund, CardsFunction.coins);
		Assert.False(On(screen + ".Boost" + kind + "Card"));
		Assert.Equal(0, PlayerPrefs.GetInt("Boost" + kind + "Have"));
	}

	/// <summary>
	/// Each row sets an overall just outside the value that worked in the test above, e.g. Silver
	/// at 64 and 75 around the 65 that was used.
	/// </summary>
	[Theory]
	[InlineData("CardBoost", "Gold", 74)]
	[InlineData("CardBoostSilver", "Silver", 64)]
	[InlineData("CardBoostSilver", "Silver", 75)]
	[InlineData("CardBoostBronze", "Bronze", 49)]
	[InlineData("CardBoostBronze", "Bronze", 65)]
	[InlineData("CardBoostUltimate", "Ultimate", 49)]
	[InlineData("CardBoostUltimate", "Ultimate", 100)]
	public void BoostOutsideItsBandIsNotUsed(string screen, string kind, int overall)
	{
		// The boost is saved as held before the scene is rebuilt, so the new components start with
		// it without a purchase.
		PlayerPrefs.SetInt("Boost" + kind + "Have", 1);
		Restart();
		CardsFunction.overall = overall;
		scene.Click(screen + ".Use" + kind + "Boost");
		// A refused use leaves overall, the held flag and the shown boost card as they were.
		Assert.Equal(overall, CardsFunction.overall);
		Assert.Equal(1, PlayerPrefs.GetInt("Boost" + kind + "Have"));
		Assert.True(On(screen + ".Boost" + kind + "Card"));
	}

	[Fact]
	public void FreePackOpensOnce()
	{
		// The free pack is expected to give Nunez1; after Restart a second click shows no alert,
		// so the claim is kept in PlayerPrefs.
		scene.Click("CardPack.FreePackOpen");
		Assert.True(On("CardPack.FreePackAlert"));
		Assert.Equal(1, PlayerPrefs.GetInt("Nunez1"));

		Restart();
		scene.Click("CardPack.FreePackOpen");
		Assert.False(On("CardPack.FreePackAlert"));
	}

	[Theory]
	[InlineData("SilverPackOpen", 8000, "SilverPack", "Garcia1", "POR_silva1", "kimmich1")]
	[InlineData("GoldPackOpen", 80000, "GoldPack", "milik1", "rooney1", "aguero1")]
	[InlineData("TOTWPackOpen", 100000, "TOTW", "NagaiInform1", "BalotelliInform1", "Cetnarski1Inform1")]
	public void CardPackGivesItsCards(string button, int price, string pack, string card1, string card2, string card3)
	{
		// Coins set to exactly the pack price, so 0 afterwards shows the whole price was taken.
		CardsFunction.coins = price;
		scene.Click("CardPack." + button);
		Assert.Equal(0, CardsFunction.coins);
		Assert.True(On("CardPack." + pack));
		foreach (var card in new[] { card1, card2, card3 })
			Assert.Equal(1, PlayerPrefs.GetInt(card));
		// Only the TOTW pack shows inform cards: the three it gives.
		foreach (var shown in new[] { "BalotelliInform1", "CetnarskiInform1", "NagaiInform1" })
			Assert.Equal(button == "TOTWPackOpen", On("CardPack." + shown));
		// No row, the TOTW pack included, is expected to show ColcloughInform1.
		Assert.False(On("CardPack.ColcloughInform1"));
	}

	[Theory]
	[InlineData("SilverPackSystem", "SilverPack", 10000, 25, 1, "locelso1", "locelso1")]
	[InlineData("SilverPackSystem", "SilverPack", 10000, 25, 16, "POR_silva1", "POR_silva1")]
	[InlineData("GoldPackSystem", "GoldPack", 30000, 50, 44, "LewandowskiTOTG", "lewandowski3TOTG")]
	[InlineData("HalloweenPackSystem", "HalloweenPack", 30000, 51, 42, "Costa1", "Costa1")]
	[InlineData("XmasPackSystem", "XmasPack", 30000, 9, 1, "Hunter", "Hunter")]
	public void PackShopHoldsOnePackAlsoAfterAReloadAndOpensIt(string shop, string pack, int price, int range, int draw, string card, string key)
	{
		// Starts with 100000 coins so that the check after the second buy shows nothing more was
		// charged.
		CardsFunction.coins = 100000;
		scene.Click(shop + "." + pack + "Buy");
		Assert.Equal(100000 - price, CardsFunction.coins);
		Assert.True(On(shop + "." + pack));
		Assert.False(On(shop + ".CannotBuyPack"));

		// RestartScene is expected to reload the level; the held pack stays shown and a second buy
		// is refused with CannotBuyPack, leaving coins at 100000 minus one price.
		scene.Click(shop + ".RestartScene");
		Assert.True(On(shop + "." + pack));
		scene.Click(shop + "." + pack + "Buy");
		Assert.Equal(100000 - price, CardsFunction.coins);
		Assert.True(On(shop + ".CannotBuyPack"));

		// Seeds Random so that Range(0, range) gives draw; card is the object expected for that
		// index and key the PlayerPrefs entry it sets, which differ in the Gold row.
		Draw(range, draw);
		scene.Click(shop + "." + pack + "Open");
		Assert.False(On(shop + "." + pack));
		Assert.True(On(shop + ".PackOpenPlayerHasBeenInPack"));
		Assert.True(On(shop + "." + card));
		Assert.Equal(1, PlayerPrefs.GetInt(key));
	}

	[Theory]
	[InlineData("SilverPackSystem", "SilverPack", "BuyForPoints", "points", 100, 10000)]
	[InlineData("GoldPackSystem", "GoldPack", "BuyForPoints", "points", 200, 40000)]
	[InlineData("XmasPackSystem", "XmasPack", "BuyForPoints", "points", 50, 40000)]
	[InlineData("HalloweenPackSystem", "HalloweenPack", "Buy", "coins", 30000, 30000)]
	public void PackShopSellsAHeldPack(string shop, string pack, string buy, string currency, int price, int refund)
	{
		// Pays exactly the price in the row's currency; packs bought with points still refund in
		// coins, e.g. a Silver pack bought for 100 points sells for 10000 coins.
		SetCurrency(currency, price);
		scene.Click(shop + "." + pack + buy);
		Assert.Equal(0, CardsFunction.coins + CardsFunction.points);
		Assert.True(On(shop + "." + pack));
		Assert.False(On(shop + ".CannotBuyPack"));

		scene.Click(shop + "." + pack + "Sell");
		Assert.Equal(refund, CardsFunction.coins);
		Assert.False(On(shop + "." + pack));
		// The pack stays gone after Restart, so the sale was saved and not only shown.
		Restart();
		Assert.False(On(shop + "." + pack));
		// With no pack held, selling pays nothing.
		scene.Click(shop + "." + pack + "Sell");
		Assert.Equal(refund, CardsFunction.coins);
	}

	/// <summary>
	/// Points 50 and overall 96 are the values PlayTests expects to win a Champions match, which is
	/// expected to put a Champions pack on hold.
	/// </summary>
	void WinChampionsMatch()
	{
		CardsFunction.points = 50;
		CardsFunction.overall = 96;
		scene.Click("MatchScript.PlayFUTChampions");
	}

	[Theory]
	[InlineData(1, "manotas1FUTChampions")]
	[InlineData(9, "RonaldoTOTW1")]
	[InlineData(10, "grosickiTOTW6")]
	[InlineData(11, "ColcloughInform1")]
	public void ChampionsPackIsGivenForAWinSoldAndOpened(int draw, string card)
	{
		// The win gives 1000 coins, so the 31000 checked below is those 1000 plus the sale price.
		WinChampionsMatch();
		// Buy here takes the pack won rather than charging coins, so CannotBuyPack stays off.
		scene.Click("ChampionsPackSystem.ChampionsPackBuy");
		Assert.False(On("ChampionsPackSystem.CannotBuyPack"));
		Restart();
		Assert.True(On("ChampionsPackSystem.ChampionsPack"));
		scene.Click("ChampionsPackSystem.ChampionsPackSell");
		Assert.Equal(31000, CardsFunction.coins);
		Assert.False(On("ChampionsPackSystem.ChampionsPack"));

		// One win gives one pack: no second pack, and nothing to sell.
		scene.Click("ChampionsPackSystem.ChampionsPackBuy");
		scene.Click("ChampionsPackSystem.ChampionsPackSell");
		Assert.True(On("ChampionsPackSystem.CannotBuyPack"));
		Assert.False(On("ChampionsPackSystem.ChampionsPack"));
		Assert.Equal(31000, CardsFunction.coins);

		// A second win gives a new pack to open; Draw seeds Range(0, 12) to the row's index, and
		// only that card's object and key are expected to be set.
		WinChampionsMatch();
		scene.Click("ChampionsPackSystem.ChampionsPackBuy");
		Draw(12, draw);
		scene.Click("ChampionsPackSystem.ChampionsPackOpen");
		Assert.False(On("ChampionsPackSystem.ChampionsPack"));
		foreach (var shown in new[] { "manotas1FUTChampions", "RonaldoTOTW1", "grosickiTOTW6", "ColcloughInform1" })
		{
			Assert.Equal(shown == card, On("ChampionsPackSystem." + shown));
			Assert.Equal(shown == card ? 1 : 0, PlayerPrefs.GetInt(shown));
		}
	}
}
