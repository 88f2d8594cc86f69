/*
 * Manages four buyable cards whose ownership lives in static int flags, 1 when owned and 0 when
 * not, each saved to PlayerPrefs under its own key. Start copies the saved flags in and shows
 * either the owned or the not-owned object for each card. Every card then has a Buy method that
 * trades a fixed price in CardsFunction.coins for ownership, a Sell method that undoes it for the
 * same amount, and a Select method that records the card's id, 9 to 12, in
 * PlayerDatabase.CardSelect.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class England : MonoBehaviour
{
	/// <summary>
	/// Static, so the flags can be read through the class without an instance, and all instances of
	/// it share them.
	/// </summary>
	public static int rooney1;
	
	public GameObject rooney1Have;
	public GameObject rooney1NoHave;
	
	public static int young1;
	
	public GameObject young1Have;
	public GameObject young1NoHave;
	public static int thorne1;
	
	public GameObject thorne1Have;
	public GameObject thorne1NoHave;
	public static int walker1;
	
	public GameObject walker1Have;
	public GameObject walker1NoHave;
	
	public GameObject NotEnoughMoney1;
	
	void Start ()
	{
		// A missing key reads as 0, so a fresh install shows every card as not owned.
		walker1 = PlayerPrefs.GetInt ("walker1");
		rooney1 = PlayerPrefs.GetInt("rooney1");
		young1 = PlayerPrefs.GetInt("young1");
		thorne1 = PlayerPrefs.GetInt("thorne1");
		
		// A value outside 0 and 1 matches neither test, leaving both objects in their scene state.
		if (walker1 == (1)) {
			walker1Have.SetActive (true);
			walker1NoHave.SetActive (false);
		}
		if (walker1 == (0)) {
			walker1Have.SetActive (false);
			walker1NoHave.SetActive (true);
		}
		if (rooney1 == (1)) {
			rooney1Have.SetActive(true);
			rooney1NoHave.SetActive(false);
		}
		if (rooney1 == (0)) {
			rooney1Have.SetActive(false);
			rooney1NoHave.SetActive(true);
		}
		if (young1 == (1)) {
			young1Have.SetActive(true);
			young1NoHave.SetActive(false);
		}
		if (young1 == (0)) {
			young1Have.SetActive(false);
			young1NoHave.SetActive(true);
		}
		if (thorne1 == (1)) {
			thorne1Have.SetActive(true);
			thorne1NoHave.SetActive(false);
		}
		if (thorne1 == (0)) {
			thorne1Have.SetActive(false);
			thorne1NoHave.SetActive(true);
		}
		
	}	
	
	public void Eng_walker1Buy ()
	{
		// Only an unowned card can be bought; calling this again once owned does nothing.
		if (walker1 == 0) {
			// Exactly one of the two coin tests holds: at 1199 coins the message shows and nothing
			// else changes, while at 1500 the total falls to 300 and the card becomes owned.
			if (CardsFunction.coins < (1200))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (1200)) {
				CardsFunction.coins -= 1200;
				walker1 = 1;
			
				PlayerPrefs.SetInt ("walker1", walker1);
			
				walker1Have.SetActive (true);
				walker1NoHave.SetActive (false);
			}
		}
	}

	public void Eng_walker1Select ()
	{
		// Selecting an unowned card changes nothing, so the previous choice survives.
		if (walker1 == 1) {
			PlayerDatabase.CardSelect = 9;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Eng_walker1Sell ()
	{
		
		if (walker1 == 1) {
			walker1 = 0;
			
			PlayerPrefs.SetInt ("walker1", walker1);
			
			// Refunds the full 1200, so a buy followed by a sell leaves the coin total unchanged.
			CardsFunction.coins += 1200;
			
			walker1Have.SetActive (false);
			walker1NoHave.SetActive (true);
			// Selling the selected England card clears the selection and zeroes the saved overall.
			if (PlayerDatabase.CardSelect == 9) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	 
	
	public void Eng_rooney1Buy ()
	{
		if (rooney1 == 0) {
		if (CardsFunction.coins < (90000))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (90000))
		{
			CardsFunction.coins -= 90000;
			rooney1 = 1;
			
			PlayerPrefs.SetInt("rooney1",rooney1);
			
			rooney1Have.SetActive(true);
			rooney1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Eng_rooney1Select ()
	{
		if ( rooney1 == 1)
		{
		// The Sell method for this card checks for this same 12 before clearing the selection, so
		// both must change together.
		PlayerDatabase.CardSelect = 12;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Eng_rooney1Sell ()
	{
			
				if ( rooney1 == 1)
				{
				rooney1 = 0;
				
			PlayerPrefs.SetInt("rooney1",rooney1);
				
				CardsFunction.coins += 90000;
				
				rooney1Have.SetActive(false);
				rooney1NoHave.SetActive(true);
				// Selling a card that isn't the current choice leaves CardSelect and overall
				// alone.
				if ( PlayerDatabase.CardSelect == 12)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	 
	
	public void Eng_young1Buy ()
	{
		if (young1 == 0) {
		if (CardsFunction.coins < (50000))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (50000))
		{
			CardsFunction.coins -= 50000;
			young1 = 1;
			
			PlayerPrefs.SetInt("young1",young1);
			
			young1Have.SetActive(true);
			young1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Eng_young1Select ()
	{
		if ( young1 == 1)
		{
		PlayerDatabase.CardSelect = 11;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Eng_young1Sell ()
	{
			
				if ( young1 == 1)
				{
				young1 = 0;
				
			PlayerPrefs.SetInt("young1",young1);
				
				CardsFunction.coins += 50000;
				
				young1Have.SetActive(false);
				young1NoHave.SetActive(true);
				if ( PlayerDatabase.CardSelect == 11)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	 
	
	public void Eng_thorne1Buy ()
	{
		if (thorne1== 0) {
			if (CardsFunction.coins < (3800))
				NotEnoughMoney1.SetActive(true);
			if (CardsFunction.coins >= (3800))
			{
				CardsFunction.coins -= 3800;
				thorne1 = 1;
				
				PlayerPrefs.SetInt("thorne1",thorne1);
				
				thorne1Have.SetActive(true);
				thorne1NoHave.SetActive(false);
			}
		}
		
	}
	
	public void Eng_thorne1Select ()
	{
		if ( thorne1 == 1)
		{
			PlayerDatabase.CardSelect = 10;
			PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Eng_thorne1Sell ()
	{
		
		if ( thorne1 == 1)
		{
			thorne1 = 0;
			
			PlayerPrefs.SetInt("thorne1",thorne1);
			
			CardsFunction.coins += 3800;
			
			thorne1Have.SetActive(false);
			thorne1NoHave.SetActive(true);
			// 10 matches what this card's Select method writes, so selling this card clears the
			// selection only when it is the one selected.
			if ( PlayerDatabase.CardSelect == 10)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
			}
		}
	}
	
	
	
}
