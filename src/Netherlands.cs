/*
 * Drives a shop screen for four cards priced from 200 to 250000 and numbered 41 to 44 in
 * PlayerDatabase.CardSelect. Ownership of each card is a static 0/1 flag that mirrors a
 * PlayerPrefs key of the same name. Start reads the four keys and toggles each card's owned and
 * not-owned objects. The Buy and Sell handlers then move coins through the shared
 * CardsFunction.coins, update the flag and its key, and swap the objects. The Select handlers
 * write the chosen card number only for owned cards.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Netherlands : MonoBehaviour {
	[NonSerialized]
	public static int werkhoven1;
	public GameObject werkhoven1Have;
	public GameObject werkhoven1NoHave;
	[NonSerialized]
	public static int gladon1;
	public GameObject gladon1Have;
	public GameObject gladon1NoHave;
	[NonSerialized]
	public static int vilhena1;
	public GameObject vilhena1Have;
	public GameObject vilhena1NoHave;
	[NonSerialized]
	public static int robben1;
	public GameObject robben1Have;
	public GameObject robben1NoHave;
	
	/// <summary>
	/// Shown by any Buy handler here whose price exceeds the current coins; nothing in this class
	/// hides it again.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	public virtual void Start() {
		// A missing key reads as 0, so a card counts as unowned until its Buy handler has saved a
		// 1.
		robben1 = PlayerPrefs.GetInt("robben1");
		werkhoven1 = PlayerPrefs.GetInt("werkhoven1");
		gladon1 = PlayerPrefs.GetInt("gladon1");
		vilhena1 = PlayerPrefs.GetInt("vilhena1");
		// Each card gets two separate checks instead of if/else, so a stored value other than 0 or
		// 1 matches neither and changes no objects.
		if (robben1 == 1) {
			robben1Have.SetActive(true);
			robben1NoHave.SetActive(false);
		}
		if (robben1 == 0) {
			robben1Have.SetActive(false);
			robben1NoHave.SetActive(true);
		}
		if (werkhoven1 == 1) {
			werkhoven1Have.SetActive(true);
			werkhoven1NoHave.SetActive(false);
		}
		if (werkhoven1 == 0) {
			werkhoven1Have.SetActive(false);
			werkhoven1NoHave.SetActive(true);
		}
		if (gladon1 == 1) {
			gladon1Have.SetActive(true);
			gladon1NoHave.SetActive(false);
		}
		if (gladon1 == 0) {
			gladon1Have.SetActive(false);
			gladon1NoHave.SetActive(true);
		}
		if (vilhena1 == 1) {
			vilhena1Have.SetActive(true);
			vilhena1NoHave.SetActive(false);
		}
		if (vilhena1 == 0) {
			vilhena1Have.SetActive(false);
			vilhena1NoHave.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Cheapest card in this class. With 200 coins the purchase goes through and leaves 0; with 150
	/// only NotEnoughMoney1 appears.
	/// </summary>
	public virtual void Net_werkhoven1Buy() {
		if (werkhoven1 == 0) {
			// The two coin checks exclude each other, so for an unowned card exactly one of them
			// runs.
			if (CardsFunction.coins < 200) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 200) {
				CardsFunction.coins -= 200;
				werkhoven1 = 1;
				PlayerPrefs.SetInt("werkhoven1", werkhoven1);
				werkhoven1Have.SetActive(true);
				werkhoven1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Does nothing unless werkhoven1 is owned; otherwise it records card number 41 and saves it
	/// under "CardSelect".
	/// </summary>
	public virtual void Net_werkhoven1Select() {
		if (werkhoven1 == 1) {
			PlayerDatabase.CardSelect = 41;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// Full refund of 200. If this card was selected, CardSelect and overall are cleared and written
	/// back to PlayerPrefs.
	/// </summary>
	public virtual void Net_werkhoven1Sell() {
		if (werkhoven1 == 1) {
			werkhoven1 = 0;
			PlayerPrefs.SetInt("werkhoven1", werkhoven1);
			CardsFunction.coins += 200;
			werkhoven1Have.SetActive(false);
			werkhoven1NoHave.SetActive(true);
			// Comparing against 41 keeps the reset limited to this card, so selling it while
			// another card is selected leaves that selection alone.
			if (PlayerDatabase.CardSelect == 41) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Net_gladon1Buy() {
		if (gladon1 == 0) {
			if (CardsFunction.coins < 2000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 2000) {
				CardsFunction.coins -= 2000;
				gladon1 = 1;
				PlayerPrefs.SetInt("gladon1", gladon1);
				gladon1Have.SetActive(true);
				gladon1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Net_gladon1Select() {
		if (gladon1 == 1) {
			PlayerDatabase.CardSelect = 42;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Net_gladon1Sell() {
		if (gladon1 == 1) {
			gladon1 = 0;
			PlayerPrefs.SetInt("gladon1", gladon1);
			CardsFunction.coins += 2000;
			gladon1Have.SetActive(false);
			gladon1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 42) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// Costs 8000 and follows the same owned, enough-coins and not-enough-coins cases as the other
	/// Buy handlers.
	/// </summary>
	public virtual void Net_vilhena1Buy() {
		if (vilhena1 == 0) {
			if (CardsFunction.coins < 8000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 8000) {
				CardsFunction.coins -= 8000;
				vilhena1 = 1;
				PlayerPrefs.SetInt("vilhena1", vilhena1);
				vilhena1Have.SetActive(true);
				vilhena1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Net_vilhena1Select() {
		if (vilhena1 == 1) {
			PlayerDatabase.CardSelect = 43;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Net_vilhena1Sell() {
		if (vilhena1 == 1) {
			vilhena1 = 0;
			PlayerPrefs.SetInt("vilhena1", vilhena1);
			CardsFunction.coins += 8000;
			vilhena1Have.SetActive(false);
			vilhena1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 43) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// Highest price in this class at 250000. With 249999 coins the only effect is that
	/// NotEnoughMoney1 appears.
	/// </summary>
	public virtual void Net_robben1Buy() {
		if (robben1 == 0) {
			if (CardsFunction.coins < 250000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 250000) {
				CardsFunction.coins -= 250000;
				robben1 = 1;
				PlayerPrefs.SetInt("robben1", robben1);
				robben1Have.SetActive(true);
				robben1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Records card number 44, which the matching Sell handler compares against before it clears
	/// the selection.
	/// </summary>
	public virtual void Net_robben1Select() {
		if (robben1 == 1) {
			PlayerDatabase.CardSelect = 44;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// A sale of the selected card zeroes overall in both memory and PlayerPrefs, so a later read of
	/// "overall" sees 0 until something recomputes it.
	/// </summary>
	public virtual void Net_robben1Sell() {
		if (robben1 == 1) {
			robben1 = 0;
			PlayerPrefs.SetInt("robben1", robben1);
			// The credit equals the 250000 purchase price, so a buy followed by a sell leaves
			// coins unchanged.
			CardsFunction.coins += 250000;
			robben1Have.SetActive(false);
			robben1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 44) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
}
