/*
 * Runs the same shop pattern for three cards. Start loads their static 0/1 owned flags from
 * PlayerPrefs. Buy charges a price and saves the flag, Select writes the card's id to
 * PlayerDatabase.CardSelect, and Sell pays coins and clears that selection if it matches.
 * aduriz1MOTM is bought with CardsFunction.coins, while the other two cost CardsFunction.points,
 * and all three sales pay coins. All three Buy methods use the single NotEnoughMoney1 object.
 */
using UnityEngine;

public class SpecialCards2 : MonoBehaviour {

	public GameObject NotEnoughMoney1;
	public static int aduriz1MOTM;
	public GameObject aduriz1MOTMHave;
	public static int milik2OTW;
	public GameObject milik2OTWHave;
	public static int machado1Hero;
	public GameObject machado1HeroHave;
	public GameObject haveError;

	void  Start  ()  {

// Missing keys read as 0, so cards that were never saved start unowned. Each flag is independent,
// so the load order does not matter.
milik2OTW = PlayerPrefs.GetInt("milik2OTW");
aduriz1MOTM = PlayerPrefs.GetInt("aduriz1MOTM");
machado1Hero = PlayerPrefs.GetInt("machado1Hero");
if (aduriz1MOTM == 1) aduriz1MOTMHave.SetActive(true);
if (aduriz1MOTM == 0) aduriz1MOTMHave.SetActive(false);
if (milik2OTW == 1) milik2OTWHave.SetActive(true);
if (milik2OTW == 0) milik2OTWHave.SetActive(false);
if (machado1Hero == 1) machado1HeroHave.SetActive(true);
if (machado1Hero == 0) machado1HeroHave.SetActive(false);
}
	public void aduriz1MOTMBuy() {
		// There is no already-owned branch, so when the flag is 1 the method does nothing and no
		// error is shown. The price is 400 coins: with 500 coins the buy leaves 100.
		if (aduriz1MOTM == 0) {
			if (CardsFunction.coins < 400) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 400) {
				CardsFunction.coins -= 400;
				aduriz1MOTM = 1;
				// The flag is saved before the Have object is switched on, and the coin balance is
				// not saved here.
				PlayerPrefs.SetInt("aduriz1MOTM",aduriz1MOTM);
			aduriz1MOTMHave.SetActive(true);
			}
		}
	}
	public void aduriz1MOTMSelect() {
		if (aduriz1MOTM == 1) {
PlayerDatabase.CardSelect = 903;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
	}
	/// <summary>
	/// Sells back for 400000 coins, then, if it was selected, clears CardSelect and overall and saves
	/// both.
	/// </summary>
	public  void  aduriz1MOTMSell  ()  {
if (aduriz1MOTM == 1) {
aduriz1MOTM = 0;
PlayerPrefs.SetInt("aduriz1MOTM",aduriz1MOTM);
CardsFunction.coins += 400000;
aduriz1MOTMHave.SetActive(false);
if (PlayerDatabase.CardSelect == 903) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
	public void milik2OTWBuy() {
		if (milik2OTW == 1) haveError.SetActive(true);
		if (milik2OTW == 0) {
			// With 399 points only NotEnoughMoney1 shows; with 400 the buy runs and leaves 0.
			if (CardsFunction.points < 400) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.points >= 400) {
				CardsFunction.points -= 400;
				milik2OTW = 1;
				PlayerPrefs.SetInt("milik2OTW",milik2OTW);
			milik2OTWHave.SetActive(true);
			}
		}
	}
	public void milik2OTWSelect() {
		if (milik2OTW == 1) {
// Id 990 is the value milik2OTWSell checks before it clears the selection.
PlayerDatabase.CardSelect = 990;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
	}
	/// <summary>
	/// Sells for 1000000 coins; if it was selected, CardSelect is reset to 0 and saved, as Select
	/// saves it.
	/// </summary>
	public  void  milik2OTWSell  ()  {
if (milik2OTW == 1) {
milik2OTW = 0;
PlayerPrefs.SetInt("milik2OTW",milik2OTW);
CardsFunction.coins += 1000000;
milik2OTWHave.SetActive(false);
if (PlayerDatabase.CardSelect == 990) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
	public void machado1HeroBuy() {
		if (machado1Hero == 1) haveError.SetActive(true);
		if (machado1Hero == 0) {
			// The price is 400 points, the same as milik2OTW, while the sale pays 1000000 coins.
			if (CardsFunction.points < 400) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.points >= 400) {
				CardsFunction.points -= 400;
				machado1Hero = 1;
				PlayerPrefs.SetInt("machado1Hero",machado1Hero);
			machado1HeroHave.SetActive(true);
			}
		}
	}
	public void machado1HeroSelect() {
		if (machado1Hero == 1) {
PlayerDatabase.CardSelect = 991;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
	}
	public  void  machado1HeroSell  ()  {
if (machado1Hero == 1) {
machado1Hero = 0;
PlayerPrefs.SetInt("machado1Hero",machado1Hero);
// The reset below runs only if CardSelect still holds 991.
CardsFunction.coins += 1000000;
machado1HeroHave.SetActive(false);
if (PlayerDatabase.CardSelect == 991) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
}
