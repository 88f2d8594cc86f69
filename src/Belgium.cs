/*
 * Sells four Belgium cards, keeping one static 0/1 ownership flag per card and saving it in
 * PlayerPrefs under the flag's name. Start loads those flags and turns on the owned or the
 * not-owned object for each card. For every card, Buy checks CardsFunction.coins against a fixed
 * price and marks the card owned, Select stores the card's id in PlayerDatabase.CardSelect, and
 * Sell returns the coins. Select and Sell do nothing until the card has been bought.
 */
using UnityEngine;

[System.Serializable]
public class Belgium : MonoBehaviour
{
	/// <summary>
	/// Static ownership flag, 1 when owned and 0 otherwise, shared across instances and visible to
	/// other scripts.
	/// </summary>
	static public int bastien1;
	public GameObject bastien1Have;
	public GameObject bastien1NoHave;
	static public int bakkali1;
	public GameObject bakkali1Have;
	public GameObject bakkali1NoHave;
	static public int debruyne1;
	public GameObject debruyne1Have;
	public GameObject debruyne1NoHave;
	static public int hazard1;
	public GameObject hazard1Have;
	public GameObject hazard1NoHave;
	/// <summary>
	/// Turned on by every Buy method on a failed purchase and never turned off in this class.
	/// </summary>
	public GameObject NotEnoughMoney1;


	
	void Start (){
		
		// Missing keys load as 0, so a fresh install treats every card here as not owned.
		hazard1 = PlayerPrefs.GetInt ("hazard1");
		bastien1 = PlayerPrefs.GetInt ("bastien1");
		bakkali1 = PlayerPrefs.GetInt ("bakkali1");
		debruyne1 = PlayerPrefs.GetInt ("debruyne1");
		
		
		// Each card is tested for exactly 1 and exactly 0; a saved value outside those leaves the
		// scene's default visibility.
		if (hazard1 == 1) {
			hazard1Have.SetActive(true);
			hazard1NoHave.SetActive(false);
		}
		if (hazard1 == 0) {
			hazard1Have.SetActive(false);
			hazard1NoHave.SetActive(true);
		}
		
		
		
		if (bastien1 == 1) {
			bastien1Have.SetActive(true);
			bastien1NoHave.SetActive(false);
		}
		if (bastien1 == 0) {
			bastien1Have.SetActive(false);
			bastien1NoHave.SetActive(true);
		}
		
		if (bakkali1 == 1) {
			bakkali1Have.SetActive(true);
			bakkali1NoHave.SetActive(false);
		}
		if (bakkali1 == 0) {
			bakkali1Have.SetActive(false);
			bakkali1NoHave.SetActive(true);
		}
		
		if (debruyne1 == 1) {
			debruyne1Have.SetActive(true);
			debruyne1NoHave.SetActive(false);
		}
		if (debruyne1 == 0) {
			debruyne1Have.SetActive(false);
			debruyne1NoHave.SetActive(true);
		}
		
		
	}
	
	public void Bel_bastien1Buy(){
		if (bastien1 == 0) {
			// With 5000 coins, the check fails, so 3000 is taken and 2000 remains. With 2999
			// coins, only the warning appears. If the card is already owned, neither branch runs.
			if (CardsFunction.coins<3000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=3000){
				CardsFunction.coins-=3000;
				bastien1 = 1;
				PlayerPrefs.SetInt ("bastien1", bastien1);
				bastien1Have.SetActive(true);
				bastien1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bel_bastien1Select(){
		if (bastien1 == 1) {
			// Ids 37 to 40 map to this class's four cards. The id is written to PlayerPrefs right
			// away, while overall is not touched.
			PlayerDatabase.CardSelect = 37;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	/// <summary>
	/// Refunds the full price. It resets the selected card and overall to 0 only when this card is
	/// the active one.
	/// </summary>
	public void Bel_bastien1Sell(){
		if (bastien1 == 1) {
			bastien1 = 0;
			PlayerPrefs.SetInt ("bastien1", bastien1);
			CardsFunction.coins += 3000;		
			bastien1Have.SetActive(false);
			bastien1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 37) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bel_bakkali1Buy(){
		if (bakkali1 == 0) {
			if (CardsFunction.coins<6000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=6000){
				CardsFunction.coins-=6000;
				bakkali1 = 1;
				PlayerPrefs.SetInt ("bakkali1", bakkali1);
				bakkali1Have.SetActive(true);
				bakkali1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bel_bakkali1Select(){
		if (bakkali1 == 1) {
			PlayerDatabase.CardSelect = 38;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bel_bakkali1Sell(){
		if (bakkali1 == 1) {
			bakkali1 = 0;
			PlayerPrefs.SetInt ("bakkali1", bakkali1);
			CardsFunction.coins += 6000;		
			bakkali1Have.SetActive(false);
			bakkali1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 38) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bel_debruyne1Buy(){
		if (debruyne1 == 0) {
			// The price here is 100000, and Bel_debruyne1Sell refunds the same amount, so buying
			// then selling leaves coins where they started.
			if (CardsFunction.coins<100000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=100000){
				CardsFunction.coins-=100000;
				debruyne1 = 1;
				PlayerPrefs.SetInt ("debruyne1", debruyne1);
				debruyne1Have.SetActive(true);
				debruyne1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bel_debruyne1Select(){
		if (debruyne1 == 1) {
			PlayerDatabase.CardSelect = 39;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bel_debruyne1Sell(){
		if (debruyne1 == 1) {
			debruyne1 = 0;
			PlayerPrefs.SetInt ("debruyne1", debruyne1);
			CardsFunction.coins += 100000;		
			debruyne1Have.SetActive(false);
			debruyne1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 39) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bel_hazard1Buy(){
		if (hazard1 == 0) {
			// Every card in this class costs the same amount it refunds, from 3000 up to 500000.
			if (CardsFunction.coins<500000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=500000){
				CardsFunction.coins-=500000;
				hazard1 = 1;
				PlayerPrefs.SetInt ("hazard1", hazard1);
				hazard1Have.SetActive(true);
				hazard1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bel_hazard1Select(){
		if (hazard1 == 1) {
			PlayerDatabase.CardSelect = 40;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bel_hazard1Sell(){
		if (hazard1 == 1) {
			hazard1 = 0;
			PlayerPrefs.SetInt ("hazard1", hazard1);
			CardsFunction.coins += 500000;		
			hazard1Have.SetActive(false);
			hazard1NoHave.SetActive(true);
			// Comparing against 40 keeps a different selected card in place when this one is sold.
			if (PlayerDatabase.CardSelect == 40) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
}
