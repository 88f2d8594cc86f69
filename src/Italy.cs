/*
 * Runs a shop screen for four cards, each tracked by a static 0/1 ownership flag that is saved in
 * PlayerPrefs under its own key. Start loads every flag and shows either the owned or the
 * not-owned object for each card. After that, the Buy, Select and Sell handlers each change one
 * flag, the shared CardsFunction.coins balance and PlayerDatabase.CardSelect, and keep the two
 * objects in step. The handlers test the static flags rather than reading PlayerPrefs again, so
 * Start must have loaded them first.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Italy : MonoBehaviour {
	[NonSerialized]
	public static int dimarco1;
	public GameObject dimarco1Have;
	public GameObject dimarco1NoHave;
	[NonSerialized]
	public static int masina1;
	public GameObject masina1Have;
	public GameObject masina1NoHave;
	[NonSerialized]
	public static int totti1;
	public GameObject totti1Have;
	public GameObject totti1NoHave;
	[NonSerialized]
	public static int marchisio1;
	public GameObject marchisio1Have;
	public GameObject marchisio1NoHave;
	
	/// <summary>
	/// Shared by all four Buy handlers as the refusal message; this class only turns it on and
	/// never turns it off.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	public virtual void Start() {
		// GetInt returns 0 for a key that was never written, so on a first run every card loads as
		// not owned.
		marchisio1 = PlayerPrefs.GetInt("marchisio1");
		dimarco1 = PlayerPrefs.GetInt("dimarco1");
		masina1 = PlayerPrefs.GetInt("masina1");
		totti1 = PlayerPrefs.GetInt("totti1");
		// Only 0 and 1 are handled, so any other stored value leaves both objects in whatever
		// state the scene gave them.
		if (marchisio1 == 1) {
			marchisio1Have.SetActive(true);
			marchisio1NoHave.SetActive(false);
		}
		if (marchisio1 == 0) {
			marchisio1Have.SetActive(false);
			marchisio1NoHave.SetActive(true);
		}
		if (dimarco1 == 1) {
			dimarco1Have.SetActive(true);
			dimarco1NoHave.SetActive(false);
		}
		if (dimarco1 == 0) {
			dimarco1Have.SetActive(false);
			dimarco1NoHave.SetActive(true);
		}
		if (masina1 == 1) {
			masina1Have.SetActive(true);
			masina1NoHave.SetActive(false);
		}
		if (masina1 == 0) {
			masina1Have.SetActive(false);
			masina1NoHave.SetActive(true);
		}
		if (totti1 == 1) {
			totti1Have.SetActive(true);
			totti1NoHave.SetActive(false);
		}
		if (totti1 == 0) {
			totti1Have.SetActive(false);
			totti1NoHave.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Charges 2800 only if the card isn't owned and the coins cover it. With 2800 coins the
	/// purchase succeeds and leaves 0; with 2799 it shows NotEnoughMoney1 and changes nothing.
	/// Calling it for a card already owned does nothing and shows no message.
	/// </summary>
	public virtual void Ita_dimarco1Buy() {
		if (dimarco1 == 0) {
			if (CardsFunction.coins < 2800) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 2800) {
				// Only the ownership flag is written to PlayerPrefs here; the reduced balance
				// stays in CardsFunction.coins.
				CardsFunction.coins -= 2800;
				dimarco1 = 1;
				PlayerPrefs.SetInt("dimarco1", dimarco1);
				dimarco1Have.SetActive(true);
				dimarco1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Selection requires ownership. It stores card number 29 in memory and in PlayerPrefs but
	/// leaves overall as it was.
	/// </summary>
	public virtual void Ita_dimarco1Select() {
		if (dimarco1 == 1) {
			PlayerDatabase.CardSelect = 29;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// Selling refunds the full 2800. When this card is the selected one, it clears the selection
	/// and overall, so no sold card stays picked.
	/// </summary>
	public virtual void Ita_dimarco1Sell() {
		if (dimarco1 == 1) {
			dimarco1 = 0;
			PlayerPrefs.SetInt("dimarco1", dimarco1);
			CardsFunction.coins += 2800;
			dimarco1Have.SetActive(false);
			dimarco1NoHave.SetActive(true);
			// The reset happens only if the selection points at this card, so a sale keeps any
			// other card's CardSelect and overall.
			if (PlayerDatabase.CardSelect == 29) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Ita_masina1Buy() {
		if (masina1 == 0) {
			if (CardsFunction.coins < 6000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 6000) {
				CardsFunction.coins -= 6000;
				masina1 = 1;
				PlayerPrefs.SetInt("masina1", masina1);
				masina1Have.SetActive(true);
				masina1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Ita_masina1Select() {
		if (masina1 == 1) {
			PlayerDatabase.CardSelect = 30;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Ita_masina1Sell() {
		if (masina1 == 1) {
			masina1 = 0;
			PlayerPrefs.SetInt("masina1", masina1);
			CardsFunction.coins += 6000;
			masina1Have.SetActive(false);
			masina1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 30) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// Same buy pattern at 65000, the second-highest price in this class after marchisio1's 88000.
	/// </summary>
	public virtual void Ita_totti1Buy() {
		if (totti1 == 0) {
			if (CardsFunction.coins < 65000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 65000) {
				CardsFunction.coins -= 65000;
				totti1 = 1;
				PlayerPrefs.SetInt("totti1", totti1);
				totti1Have.SetActive(true);
				totti1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Ita_totti1Select() {
		if (totti1 == 1) {
			PlayerDatabase.CardSelect = 31;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Ita_totti1Sell() {
		if (totti1 == 1) {
			totti1 = 0;
			PlayerPrefs.SetInt("totti1", totti1);
			CardsFunction.coins += 65000;
			totti1Have.SetActive(false);
			totti1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 31) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Ita_marchisio1Buy() {
		if (marchisio1 == 0) {
			if (CardsFunction.coins < 88000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 88000) {
				CardsFunction.coins -= 88000;
				marchisio1 = 1;
				PlayerPrefs.SetInt("marchisio1", marchisio1);
				marchisio1Have.SetActive(true);
				marchisio1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Ita_marchisio1Select() {
		if (marchisio1 == 1) {
			PlayerDatabase.CardSelect = 32;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// The refund equals the 88000 price, so buying and then selling leaves the coin balance where
	/// it began.
	/// </summary>
	public virtual void Ita_marchisio1Sell() {
		if (marchisio1 == 1) {
			marchisio1 = 0;
			PlayerPrefs.SetInt("marchisio1", marchisio1);
			CardsFunction.coins += 88000;
			marchisio1Have.SetActive(false);
			marchisio1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 32) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
}
