/*
 * Handles four buyable cards, each represented by a static int flag (0 not owned, 1 owned) saved
 * to PlayerPrefs under its own key and by two objects showing those two states. Start restores the
 * flags and sets the objects. Buy, Select and Sell methods, one set per card, then update the
 * flag, the shared CardsFunction.coins and the shared PlayerDatabase.CardSelect, using ids 5 to 8
 * for these cards. A sale of the selected card also zeroes CardsFunction.overall.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Germany : MonoBehaviour
{
	/// <summary>
	/// Static fields keep one value per card for the whole class, shared by every instance.
	/// </summary>
	public static int trybull1;
	
	public GameObject trybull1Have;
	public GameObject trybull1NoHave;
	
	public static int kimmich1;
	
	public GameObject kimmich1Have;
	public GameObject kimmich1NoHave;
	public static int muller1;
	
	public GameObject muller1Have;
	public GameObject muller1NoHave;
	public static int reus1;
	
	public GameObject reus1Have;
	public GameObject reus1NoHave;
	
	/// <summary>
	/// Turned on by a Buy method when coins are short of the price.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	void Start ()
	{
		// A never-saved key reads as 0, so a new player starts owning none of these cards.
		trybull1 = PlayerPrefs.GetInt ("trybull1");
		kimmich1 = PlayerPrefs.GetInt("kimmich1");
		muller1 = PlayerPrefs.GetInt("muller1");
		reus1 = PlayerPrefs.GetInt("reus1");
		
		// Each card has separate 1 and 0 tests, so any other stored value leaves its two objects
		// as set in the scene.
		if (trybull1 == (1)) {
			trybull1Have.SetActive (true);
			trybull1NoHave.SetActive (false);
		}
		if (trybull1 == (0)) {
			trybull1Have.SetActive (false);
			trybull1NoHave.SetActive (true);
		}
		if (kimmich1 == (1)) {
			kimmich1Have.SetActive (true);
			kimmich1NoHave.SetActive (false);
		}
		if (kimmich1 == (0)) {
			kimmich1Have.SetActive (false);
			kimmich1NoHave.SetActive (true);
		}
		if (muller1 == (1)) {
			muller1Have.SetActive(true);
			muller1NoHave.SetActive(false);
		}
		if (muller1 == (0)) {
			muller1Have.SetActive(false);
			muller1NoHave.SetActive(true);
		}
		if (reus1 == (1)) {
			reus1Have.SetActive(true);
			reus1NoHave.SetActive(false);
		}
		if (reus1 == (0)) {
			reus1Have.SetActive(false);
			reus1NoHave.SetActive(true);
		}
		
	}	
	
	public void Ger_trybull1Buy ()
	{
		// Buying is skipped entirely once the card is owned, so the price can't be charged twice.
		if (trybull1 == 0 ) {
			// The two coin tests never both hold: 2499 coins only shows the message, while 3000
			// drops the total to 500 and marks the card owned.
			if (CardsFunction.coins < (2500))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (2500)) {
				CardsFunction.coins -= 2500;
				trybull1 = 1;
			
				PlayerPrefs.SetInt ("trybull1", trybull1);
			
				trybull1Have.SetActive (true);
				trybull1NoHave.SetActive (false);
		}
		}
	}

	public void Ger_trybull1Select ()
	{
		// Nothing happens for an unowned card, so the previous selection is kept.
		if (trybull1 == 1) {
			PlayerDatabase.CardSelect = 5;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Ger_trybull1Sell ()
	{
		
		if (trybull1 == 1) {
			trybull1 = 0;
			
			PlayerPrefs.SetInt ("trybull1", trybull1);
			
			CardsFunction.coins += 2500;
			
			trybull1Have.SetActive (false);
			trybull1NoHave.SetActive (true);
			// Selling the selected card clears the selection to 0 and zeroes the saved overall.
			if (PlayerDatabase.CardSelect == 5) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	 
	
	public void Ger_kimmich1Buy ()
	{
		if (kimmich1 == 0) {
			if (CardsFunction.coins < (7500))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (7500)) {
				CardsFunction.coins -= 7500;
				kimmich1 = 1;
			
				PlayerPrefs.SetInt ("kimmich1", kimmich1);
			
				kimmich1Have.SetActive (true);
				kimmich1NoHave.SetActive (false);
			}
		}
	}

	public void Ger_kimmich1Select ()
	{
		if (kimmich1 == 1) {
			// This card's Sell method checks for the same 6, so the two must stay in step.
			PlayerDatabase.CardSelect = 6;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Ger_kimmich1Sell ()
	{
		
		if (kimmich1 == 1) {
			kimmich1 = 0;
			
			PlayerPrefs.SetInt ("kimmich1", kimmich1);
			
			// Refunds the 7500 paid, so buy then sell leaves coins as they were.
			CardsFunction.coins += 7500;
			
			kimmich1Have.SetActive (false);
			kimmich1NoHave.SetActive (true);
			if (PlayerDatabase.CardSelect == 6) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	 
	
	public void Ger_muller1Buy ()
	{
		if (muller1== 0) {
			if (CardsFunction.coins < (100000))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (100000)) {
				CardsFunction.coins -= 100000;
				muller1 = 1;
			
				PlayerPrefs.SetInt ("muller1", muller1);
			
				muller1Have.SetActive (true);
				muller1NoHave.SetActive (false);
			}
		}
	}

	public void Ger_muller1Select ()
	{
		if (muller1 == 1) {
			PlayerDatabase.CardSelect = 7;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Ger_muller1Sell ()
	{
		
		if (muller1 == 1) {
			muller1 = 0;
			
			PlayerPrefs.SetInt ("muller1", muller1);
			
			CardsFunction.coins += 100000;
			
			muller1Have.SetActive (false);
			muller1NoHave.SetActive (true);
			// Only selling the card that is currently selected clears the selection and overall.
			if (PlayerDatabase.CardSelect == 7) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	 
	
	public void Ger_reus1Buy ()
	{
		if (reus1 == 0 ) {
			if (CardsFunction.coins < (110000))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (110000)) {
				CardsFunction.coins -= 110000;
				reus1 = 1;
			
				PlayerPrefs.SetInt ("reus1", reus1);
			
				reus1Have.SetActive (true);
				reus1NoHave.SetActive (false);
			}
		}
	}

	public void Ger_reus1Select ()
	{
		if (reus1 == 1) {
			PlayerDatabase.CardSelect = 8;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Ger_reus1Sell ()
	{
		
		if (reus1 == 1) {
			reus1 = 0;
			
			PlayerPrefs.SetInt ("reus1", reus1);
			
			CardsFunction.coins += 110000;
			
			reus1Have.SetActive (false);
			reus1NoHave.SetActive (true);
			// 8 is the id this card's Select method writes; selling while another card is selected
			// leaves CardSelect and overall as they are.
			if (PlayerDatabase.CardSelect == 8) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
}
