/*
 * Handles buying, selecting and selling four cards numbered 21 to 24, each recorded as a static
 * 0/1 flag backed by PlayerPrefs. Start must run first: it loads the flags and shows one of two
 * objects per card to mark it owned or not owned. Purchases take coins from the shared
 * CardsFunction.coins, and sales return coins and clear PlayerDatabase.CardSelect when the sold
 * card was the one selected. The PlayerPrefs key of one card differs from its field name, so the
 * key strings have to match across Start, Buy and Sell.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Portugal : MonoBehaviour {
	[NonSerialized]
	public static int vilhete1;
	public GameObject vilhete1Have;
	public GameObject vilhete1NoHave;
	[NonSerialized]
	public static int silva1;
	public GameObject silva1Have;
	public GameObject silva1NoHave;
	[NonSerialized]
	public static int quaresma1;
	public GameObject quaresma1Have;
	public GameObject quaresma1NoHave;
	[NonSerialized]
	public static int ronaldo1;
	public GameObject ronaldo1Have;
	public GameObject ronaldo1NoHave;
	
	/// <summary>
	/// Refusal object that the Buy handlers switch on when the price exceeds the coins; it is never
	/// switched off here.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	public virtual void Start() {
		ronaldo1 = PlayerPrefs.GetInt("ronaldo1");
		vilhete1 = PlayerPrefs.GetInt("vilhete1");
		// Silva's flag is stored under "POR_silva1", not its field name. Por_silva1Buy and
		// Por_silva1Sell write the same key, and all three must stay in step for ownership to
		// persist across restarts.
		silva1 = PlayerPrefs.GetInt("POR_silva1");
		quaresma1 = PlayerPrefs.GetInt("quaresma1");
		// Values other than 0 or 1 match neither branch and leave both of that card's objects
		// unchanged.
		if (ronaldo1 == 1) {
			ronaldo1Have.SetActive(true);
			ronaldo1NoHave.SetActive(false);
		}
		if (ronaldo1 == 0) {
			ronaldo1Have.SetActive(false);
			ronaldo1NoHave.SetActive(true);
		}
		if (vilhete1 == 1) {
			vilhete1Have.SetActive(true);
			vilhete1NoHave.SetActive(false);
		}
		if (vilhete1 == 0) {
			vilhete1Have.SetActive(false);
			vilhete1NoHave.SetActive(true);
		}
		if (silva1 == 1) {
			silva1Have.SetActive(true);
			silva1NoHave.SetActive(false);
		}
		if (silva1 == 0) {
			silva1Have.SetActive(false);
			silva1NoHave.SetActive(true);
		}
		if (quaresma1 == 1) {
			quaresma1Have.SetActive(true);
			quaresma1NoHave.SetActive(false);
		}
		if (quaresma1 == 0) {
			quaresma1Have.SetActive(false);
			quaresma1NoHave.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Charges 900 when the card is unowned: 1000 coins leave 100, while 899 coins only show
	/// NotEnoughMoney1. Owned cards are ignored without any message.
	/// </summary>
	public virtual void Por_vilhete1Buy() {
		if (vilhete1 == 0) {
			if (CardsFunction.coins < 900) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 900) {
				// Only the flag is saved below; the coin change lives only in CardsFunction.coins
				// as far as this method goes.
				CardsFunction.coins -= 900;
				vilhete1 = 1;
				PlayerPrefs.SetInt("vilhete1", vilhete1);
				vilhete1Have.SetActive(true);
				vilhete1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Por_vilhete1Select() {
		if (vilhete1 == 1) {
			PlayerDatabase.CardSelect = 21;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// Refunds 900, then, if this card was picked, clears the selection and overall and saves both.
	/// </summary>
	public virtual void Por_vilhete1Sell() {
		if (vilhete1 == 1) {
			vilhete1 = 0;
			PlayerPrefs.SetInt("vilhete1", vilhete1);
			CardsFunction.coins += 900;
			vilhete1Have.SetActive(false);
			vilhete1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 21) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Por_silva1Buy() {
		if (silva1 == 0) {
			if (CardsFunction.coins < 3000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 3000) {
				CardsFunction.coins -= 3000;
				silva1 = 1;
				PlayerPrefs.SetInt("POR_silva1", silva1);
				silva1Have.SetActive(true);
				silva1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Requires ownership and then stores card number 22 in memory and under "CardSelect".
	/// </summary>
	public virtual void Por_silva1Select() {
		if (silva1 == 1) {
			PlayerDatabase.CardSelect = 22;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Por_silva1Sell() {
		if (silva1 == 1) {
			silva1 = 0;
			PlayerPrefs.SetInt("POR_silva1", silva1);
			CardsFunction.coins += 3000;
			silva1Have.SetActive(false);
			silva1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 22) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// Same pattern at 85000, saved under the "quaresma1" key.
	/// </summary>
	public virtual void Por_quaresma1Buy() {
		if (quaresma1 == 0) {
			if (CardsFunction.coins < 85000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 85000) {
				CardsFunction.coins -= 85000;
				quaresma1 = 1;
				PlayerPrefs.SetInt("quaresma1", quaresma1);
				quaresma1Have.SetActive(true);
				quaresma1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Por_quaresma1Select() {
		if (quaresma1 == 1) {
			PlayerDatabase.CardSelect = 23;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Por_quaresma1Sell() {
		if (quaresma1 == 1) {
			quaresma1 = 0;
			PlayerPrefs.SetInt("quaresma1", quaresma1);
			CardsFunction.coins += 85000;
			quaresma1Have.SetActive(false);
			quaresma1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 23) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// The most expensive card in this class. Because the check is &gt;=, exactly 2000000 coins
	/// buys it and leaves 0.
	/// </summary>
	public virtual void Por_ronaldo1Buy() {
		if (ronaldo1 == 0) {
			if (CardsFunction.coins < 2000000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 2000000) {
				CardsFunction.coins -= 2000000;
				ronaldo1 = 1;
				PlayerPrefs.SetInt("ronaldo1", ronaldo1);
				ronaldo1Have.SetActive(true);
				ronaldo1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Records card number 24 for an owned card; overall is not touched.
	/// </summary>
	public virtual void Por_ronaldo1Select() {
		if (ronaldo1 == 1) {
			PlayerDatabase.CardSelect = 24;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// Like the other sells, this saves the flag and, if this card was selected, resets and saves
	/// CardSelect and overall.
	/// </summary>
	public virtual void Por_ronaldo1Sell() {
		if (ronaldo1 == 1) {
			ronaldo1 = 0;
			PlayerPrefs.SetInt("ronaldo1", ronaldo1);
			// The credit is 1000000, half of the 2000000 charged by Por_ronaldo1Buy, so a buy
			// followed by a sell ends 1000000 coins lower.
			CardsFunction.coins += 1000000;
			ronaldo1Have.SetActive(false);
			ronaldo1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 24) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
}
