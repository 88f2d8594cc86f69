/*
 * Checks buying, selecting and selling single cards on each shop screen. A row gives the screen,
 * the button prefix before the card name, the card key, its price and the id that selecting saves
 * as CardSelect; the special rows add the currency and the coins expected after selling. Sell runs
 * after StopAutosave so that only what the sell click saves itself is tested, and Restart checks
 * that the cleared selection was stored.
 */
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
	[Theory]
	[InlineData("CardsFunction", "", "buksa1", 1500, 1)]
	[InlineData("Argentina", "Arg_", "arrigo1", 3000, 25)]
	[InlineData("Belgium", "Bel_", "bastien1", 3000, 37)]
	[InlineData("Brazil", "Bra_", "bernardo1", 1000, 33)]
	[InlineData("Colombia", "Col_", "guerra1", 400, 45)]
	[InlineData("England", "Eng_", "walker1", 1200, 9)]
	[InlineData("France", "Fra_", "raveloson1", 600, 17)]
	[InlineData("Germany", "Ger_", "trybull1", 2500, 5)]
	[InlineData("Italy", "Ita_", "dimarco1", 2800, 29)]
	[InlineData("Netherlands", "Net_", "werkhoven1", 200, 41)]
	[InlineData("Portugal", "Por_", "vilhete1", 900, 21)]
	[InlineData("Spain", "Eng_", "Nunez1", 1000, 13)]
	public void CoinShopBuysSelectsAndSellsACard(string screen, string prefix, string card, int price, int id)
	{
		var button = screen + "." + prefix + card;
		// Exactly the price, so coins at 0 afterwards shows the full price was taken.
		CardsFunction.coins = price;
		scene.Click(button + "Buy");
		Assert.Equal(0, CardsFunction.coins);
		Assert.True(On(screen + "." + card + "Have"));
		Assert.False(On(screen + "." + card + "NoHave"));
		Assert.Equal(1, PlayerPrefs.GetInt(card));

		scene.Click(button + "Select");
		Assert.Equal(id, PlayerPrefs.GetInt("CardSelect"));

		// A nonzero overall lets the test see that selling the selected card saves overall as 0.
		CardsFunction.overall = 70;
		// Without this, the next frame's autosave would write the statics back and hide what Sell
		// itself saved.
		StopAutosave();
		scene.Click(button + "Sell");
		Assert.Equal(price, CardsFunction.coins);
		Assert.False(On(screen + "." + card + "Have"));
		Assert.True(On(screen + "." + card + "NoHave"));
		Assert.Equal(0, PlayerPrefs.GetInt(card));
		Assert.Equal(0, PlayerDatabase.CardSelect);
		Assert.Equal(0, PlayerPrefs.GetInt("overall"));
		// The new scene reads CardSelect from PlayerPrefs, so 0 here shows the sale stored the
		// cleared selection.
		Restart();
		Assert.Equal(0, PlayerDatabase.CardSelect);
	}

	/// <summary>
	/// refund is the coins expected after selling, whatever currency paid, e.g. 10000 coins for
	/// mivarix1 bought with 100 points; IXBERO and WaltersSTPatrick sell for nothing.
	/// </summary>
	[Theory]
	[InlineData("SpecialCards1", "", "mivarix1", "points", 100, 900, 10000)]
	[InlineData("SpecialCards2", "", "aduriz1MOTM", "coins", 400, 903, 400000)]
	[InlineData("SpecialCards3", "", "Messi3TOTG", "points", 100, 993, 10000)]
	[InlineData("SpecialCards4", "", "messiTOTY", "points", 100, 20002, 10000)]
	[InlineData("SpecialCards5", "", "IXBERO", "points", 999, 20005, 0)]
	[InlineData("Inform2", "", "sanchez1TOTW7", "points", 200, 2007, 4000000)]
	[InlineData("Inform3", "", "NeymarTOTW9", "points", 200, 2012, 4000000)]
	[InlineData("Inform4", "", "ronaldoTOTW10", "points", 400, 2010, 1000000)]
	[InlineData("Legend", "", "Pele1", "coins", 20000000, 6000, 20000000)]
	[InlineData("FUTChampionsCards", "", "manotas1FUTChampions", "coins", 500000, 1000, 500000)]
	[InlineData("HalloweenCards", "", "Halloween1", "coins", 500000, 3000, 500000)]
	[InlineData("Movember", "Mov_", "sinclair1", "coins", 400, 7000, 400)]
	[InlineData("Movember2", "Mov_", "donovanMovember", "coins", 400, 7004, 400)]
	[InlineData("STPatrick", "", "WaltersSTPatrick", "points", 1999, 30006, 0)]
	[InlineData("Inform1", "", "BalotelliInform1", null, 0, 2000, 10000)]
	public void SpecialShopBuysSelectsAndSellsACard(string screen, string prefix, string card, string currency, int price, int id, int refund)
	{
		var button = screen + "." + prefix + card;
		if (currency == null)
		{
			// A pack-only card: it is owned from a pack, not bought.
			PlayerPrefs.SetInt(card, 1);
			Restart();
		}
		else
		{
			SetCurrency(currency, price);
			scene.Click(button + "Buy");
			// Only one currency was set, so a sum of 0 means the whole price was paid.
			Assert.Equal(0, CardsFunction.coins + CardsFunction.points);
			Assert.Equal(1, PlayerPrefs.GetInt(card));
		}
		Assert.True(On(screen + "." + card + "Have"));

		scene.Click(button + "Select");
		Assert.Equal(id, PlayerPrefs.GetInt("CardSelect"));

		StopAutosave();
		scene.Click(button + "Sell");
		Assert.Equal(refund, CardsFunction.coins);
		Assert.False(On(screen + "." + card + "Have"));
		Assert.Equal(0, PlayerPrefs.GetInt(card));
		Assert.Equal(0, PlayerDatabase.CardSelect);
		Restart();
		Assert.Equal(0, PlayerDatabase.CardSelect);
	}

	[Fact]
	public void SelectedCardIsShownWithItsOverallAndAfterAReload()
	{
		// Both cards are saved as owned, so one can be selected and the other sold.
		PlayerPrefs.SetInt("buksa1", 1);
		PlayerPrefs.SetInt("sobiech1", 1);
		Restart();
		scene.Click("CardsFunction.buksa1Select");
		scene.Click("PlayerDatabase.ShowCards");
		Assert.True(On("PlayerDatabase.buksaCards"));
		// Showing buksa1 as the selected card is expected to set overall to 64, both in the static
		// and in PlayerPrefs.
		Assert.Equal(64, CardsFunction.overall);
		Assert.Equal(64, PlayerPrefs.GetInt("overall"));
		Assert.False(On("PlayerDatabase.CardSelectedInfo"));

		// Selling another card keeps this one selected.
		scene.Click("CardsFunction.sobiech1Sell");
		Assert.Equal(1, PlayerPrefs.GetInt("CardSelect"));
		Assert.Equal(64, PlayerPrefs.GetInt("overall"));

		// CardSelectedRestart is expected to turn on the info object that stayed off after
		// ShowCards.
		scene.Click("PlayerDatabase.CardSelectedRestart");
		Assert.True(On("PlayerDatabase.CardSelectedInfo"));
	}

	/// <summary>
	/// Each row is tried one short of the price and then, in a new scene, at the price; key is the
	/// PlayerPrefs flag the purchase sets, e.g. BoostGoldHave for the Gold boost.
	/// </summary>
	[Theory]
	[InlineData("CardsFunction.buksa1Buy", "coins", 1500, "buksa1", "CardsFunction.NotEnoughMoney")]
	[InlineData("SpecialCards1.mivarix1Buy", "points", 100, "mivarix1", "SpecialCards1.NotEnoughMoney")]
	[InlineData("Inform4.ronaldoTOTW10Buy", "points", 400, "ronaldoTOTW10", "Inform4.NotEnoughMoney")]
	[InlineData("CardBoost.BuyGoldBoost", "coins", 5000, "BoostGoldHave", "CardBoost.NotEnoughMoney1")]
	[InlineData("GoldPackSystem.GoldPackBuyForPoints", "points", 200, "PackGoldSave", "GoldPackSystem.NotEnoughMoney")]
	public void PriceExactlyMetBuysAndOneShortDoesNot(string button, string currency, int price, string key, string notEnough)
	{
		SetCurrency(currency, price - 1);
		scene.Click(button);
		Assert.True(On(notEnough));
		// One short leaves the money untouched and turns on the not-enough object.
		Assert.Equal(price - 1, CardsFunction.coins + CardsFunction.points);
		Assert.Equal(0, PlayerPrefs.GetInt(key));

		// Load makes new GameObjects that start inactive, so the not-enough object from the first
		// click is off again.
		Restart();
		SetCurrency(currency, price);
		scene.Click(button);
		Assert.False(On(notEnough));
		Assert.Equal(0, CardsFunction.coins + CardsFunction.points);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void OwnedCardIsNotBoughtTwice()
	{
		// Both cards are saved as owned before Restart; buying again is expected to charge
		// nothing, and the special shop shows haveError.
		PlayerPrefs.SetInt("buksa1", 1);
		PlayerPrefs.SetInt("mivarix1", 1);
		Restart();
		CardsFunction.coins = 1500;
		CardsFunction.points = 100;
		scene.Click("CardsFunction.buksa1Buy");
		scene.Click("SpecialCards1.mivarix1Buy");
		Assert.Equal(1500, CardsFunction.coins);
		Assert.Equal(100, CardsFunction.points);
		Assert.True(On("SpecialCards1.haveError"));
	}

	[Fact]
	public void CardNotOwnedIsNeitherSelectedNorSold()
	{
		// A saved selection of 2 with overall 74, while buksa1 is not owned; none of the clicks
		// below is expected to change them or pay coins.
		PlayerPrefs.SetInt("CardSelect", 2);
		PlayerPrefs.SetInt("overall", 74);
		Restart();
		scene.Click("CardsFunction.buksa1Select");
		scene.Click("CardsFunction.buksa1Sell");
		scene.Click("SpecialCards1.mivarix1Sell");
		Assert.Equal(2, PlayerDatabase.CardSelect);
		Assert.Equal(74, PlayerPrefs.GetInt("overall"));
		Assert.Equal(0, CardsFunction.coins);
	}
}
