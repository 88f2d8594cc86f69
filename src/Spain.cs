/*
 * Implements a shop screen for four cards numbered 13 to 16, with handlers prefixed Eng_, each
 * backed by a static 0/1 ownership flag and a PlayerPrefs key of the same name. Start restores the
 * flags and shows each card's owned or not-owned object. Every Buy handler charges
 * CardsFunction.coins and saves the flag. Every Sell handler refunds the same price and clears
 * PlayerDatabase.CardSelect and CardsFunction.overall if that card was selected. Select handlers
 * act only on owned cards.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class Spain : MonoBehaviour {
	[NonSerialized]
	public static int Nunez1;
	public GameObject Nunez1Have;
	public GameObject Nunez1NoHave;
	[NonSerialized]
	public static int Garcia1;
	public GameObject Garcia1Have;
	public GameObject Garcia1NoHave;
	[NonSerialized]
	public static int Alonso1;
	public GameObject Alonso1Have;
	public GameObject Alonso1NoHave;
	[NonSerialized]
	public static int Iniesta1;
	public GameObject Iniesta1Have;
	public GameObject Iniesta1NoHave;
	
	/// <summary>
	/// Made visible when a purchase fails for lack of coins; no code in this class hides it.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	public virtual void Start() {
		// An unset key yields 0, so on a fresh install every card starts as not owned.
		Iniesta1 = PlayerPrefs.GetInt("Iniesta1");
		Nunez1 = PlayerPrefs.GetInt("Nunez1");
		Garcia1 = PlayerPrefs.GetInt("Garcia1");
		Alonso1 = PlayerPrefs.GetInt("Alonso1");
		// Only exact values 0 and 1 toggle the objects; anything else leaves them as they were in
		// the scene.
		if (Iniesta1 == 1) {
			Iniesta1Have.SetActive(true);
			Iniesta1NoHave.SetActive(false);
		}
		if (Iniesta1 == 0) {
			Iniesta1Have.SetActive(false);
			Iniesta1NoHave.SetActive(true);
		}
		if (Nunez1 == 1) {
			Nunez1Have.SetActive(true);
			Nunez1NoHave.SetActive(false);
		}
		if (Nunez1 == 0) {
			Nunez1Have.SetActive(false);
			Nunez1NoHave.SetActive(true);
		}
		if (Garcia1 == 1) {
			Garcia1Have.SetActive(true);
			Garcia1NoHave.SetActive(false);
		}
		if (Garcia1 == 0) {
			Garcia1Have.SetActive(false);
			Garcia1NoHave.SetActive(true);
		}
		if (Alonso1 == 1) {
			Alonso1Have.SetActive(true);
			Alonso1NoHave.SetActive(false);
		}
		if (Alonso1 == 0) {
			Alonso1Have.SetActive(false);
			Alonso1NoHave.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Costs 120000, the highest price here. With 119999 coins nothing changes but NotEnoughMoney1;
	/// with 120000 the purchase leaves 0.
	/// </summary>
	public virtual void Eng_Iniesta1Buy() {
		if (Iniesta1 == 0) {
			if (CardsFunction.coins < 120000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 120000) {
				CardsFunction.coins -= 120000;
				Iniesta1 = 1;
				PlayerPrefs.SetInt("Iniesta1", Iniesta1);
				Iniesta1Have.SetActive(true);
				Iniesta1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Sets card number 16 only for an owned card, so an unowned card can't become the selection
	/// through this handler.
	/// </summary>
	public virtual void Eng_Iniesta1Select() {
		if (Iniesta1 == 1) {
			PlayerDatabase.CardSelect = 16;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	/// <summary>
	/// Full 120000 refund. When the sold card is the selected one, it clears CardSelect and overall
	/// and saves both.
	/// </summary>
	public virtual void Eng_Iniesta1Sell() {
		if (Iniesta1 == 1) {
			Iniesta1 = 0;
			PlayerPrefs.SetInt("Iniesta1", Iniesta1);
			CardsFunction.coins += 120000;
			Iniesta1Have.SetActive(false);
			Iniesta1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 16) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	/// <summary>
	/// Cheapest card in this class at 1000. Buying an already owned card is a silent no-op.
	/// </summary>
	public virtual void Eng_Nunez1Buy() {
		if (Nunez1 == 0) {
			if (CardsFunction.coins < 1000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 1000) {
				// The deduction is not saved to PlayerPrefs here; only the flag below is written.
				CardsFunction.coins -= 1000;
				Nunez1 = 1;
				PlayerPrefs.SetInt("Nunez1", Nunez1);
				Nunez1Have.SetActive(true);
				Nunez1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Eng_Nunez1Select() {
		if (Nunez1 == 1) {
			PlayerDatabase.CardSelect = 13;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Eng_Nunez1Sell() {
		if (Nunez1 == 1) {
			Nunez1 = 0;
			PlayerPrefs.SetInt("Nunez1", Nunez1);
			CardsFunction.coins += 1000;
			Nunez1Have.SetActive(false);
			Nunez1NoHave.SetActive(true);
			// The reset applies only when card 13 is the one selected; selling it while another
			// card is selected leaves CardSelect and overall alone.
			if (PlayerDatabase.CardSelect == 13) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Eng_Garcia1Buy() {
		if (Garcia1 == 0) {
			if (CardsFunction.coins < 4000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 4000) {
				CardsFunction.coins -= 4000;
				Garcia1 = 1;
				PlayerPrefs.SetInt("Garcia1", Garcia1);
				Garcia1Have.SetActive(true);
				Garcia1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Stores card number 14, which Eng_Garcia1Sell checks before it clears the selection.
	/// </summary>
	public virtual void Eng_Garcia1Select() {
		if (Garcia1 == 1) {
			PlayerDatabase.CardSelect = 14;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Eng_Garcia1Sell() {
		if (Garcia1 == 1) {
			Garcia1 = 0;
			PlayerPrefs.SetInt("Garcia1", Garcia1);
			CardsFunction.coins += 4000;
			Garcia1Have.SetActive(false);
			Garcia1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 14) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
	
	public virtual void Eng_Alonso1Buy() {
		if (Alonso1 == 0) {
			if (CardsFunction.coins < 80000) NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= 80000) {
				CardsFunction.coins -= 80000;
				Alonso1 = 1;
				PlayerPrefs.SetInt("Alonso1", Alonso1);
				Alonso1Have.SetActive(true);
				Alonso1NoHave.SetActive(false);
			}
		}
	}
	
	public virtual void Eng_Alonso1Select() {
		if (Alonso1 == 1) {
			PlayerDatabase.CardSelect = 15;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}	
	}
	
	public virtual void Eng_Alonso1Sell() {
		if (Alonso1 == 1) {
			Alonso1 = 0;
			PlayerPrefs.SetInt("Alonso1", Alonso1);
			// The refund matches the 80000 price, so a purchase followed by a sale leaves coins
			// unchanged.
			CardsFunction.coins += 80000;
			Alonso1Have.SetActive(false);
			Alonso1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 15) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}	
	}
}
