/*
 * Manages four cards with the same pattern: static 0/1 ownership flags loaded from PlayerPrefs in
 * Start, marker objects kept in step with them, and Buy, Select and Sell handlers called from the
 * UI. Buying checks ownership, then funds, then deducts the price and saves the flag. Selecting
 * writes the card's id (2008, 2009, 2011, 2012) to the shared PlayerDatabase.CardSelect. Selling
 * credits coins and, when the sold card is the selected one, zeroes the selection and
 * CardsFunction.overall. Prices and refunds differ per card, and NeymarTOTW9 is bought with
 * CardsFunction.points.
 */
using UnityEngine;

public class Inform3 : MonoBehaviour
{
	public GameObject haveError;
	public GameObject  NotEnoughMoney;
	
	/// <summary>
	/// 1 means owned and 0 means not owned; it is static, so every instance and other classes see
	/// the same value.
	/// </summary>
	public static int aubameyangTOTW8;
	public GameObject aubameyangTOTW8Have;
	
	public static int baleTOTW8;
	public GameObject baleTOTW8Have;
	
	public static int quaresmaTOTW9;
	public GameObject quaresmaTOTW9Have;
	
	public static int NeymarTOTW9;
	public GameObject NeymarTOTW9Have;
	



	public virtual void  Start ()
	{
		// Keys that were never saved read as 0, so those cards start unowned and their markers
		// hidden.
		aubameyangTOTW8 = (PlayerPrefs.GetInt("aubameyangTOTW8"));
		baleTOTW8 = (PlayerPrefs.GetInt("baleTOTW8"));
		quaresmaTOTW9 = (PlayerPrefs.GetInt("quaresmaTOTW9"));
		NeymarTOTW9 = (PlayerPrefs.GetInt("NeymarTOTW9"));
		if(aubameyangTOTW8 == 1){aubameyangTOTW8Have.SetActive(true);}
		if(aubameyangTOTW8 == 0){aubameyangTOTW8Have.SetActive(false);}
		if(baleTOTW8 == 1){baleTOTW8Have.SetActive(true);}
		if(baleTOTW8 == 0){baleTOTW8Have.SetActive(false);}
		if(quaresmaTOTW9 == 1){quaresmaTOTW9Have.SetActive(true);}
		if(quaresmaTOTW9 == 0){quaresmaTOTW9Have.SetActive(false);}
		if(NeymarTOTW9 == 1){NeymarTOTW9Have.SetActive(true);}
		if(NeymarTOTW9 == 0){NeymarTOTW9Have.SetActive(false);}
	}


	public virtual void  aubameyangTOTW8Buy ()
	{
		// This is kept ahead of the purchase block, because that block sets the flag to 1 and the
		// reverse order would flag a fresh purchase as already owned.
		if(aubameyangTOTW8 == 1){haveError.SetActive(true);}
		if(aubameyangTOTW8 == 0){
			// Exactly one of the two funds checks fires; with 7000000 coins the buy leaves
			// 2000000.
			if(CardsFunction.coins < 5000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 5000000){
				CardsFunction.coins -= 5000000;
				aubameyangTOTW8 = 1;
				aubameyangTOTW8Have.SetActive(true);
				PlayerPrefs.SetInt("aubameyangTOTW8", aubameyangTOTW8);
			}
		}
	}

	public virtual void  aubameyangTOTW8Select ()
	{
		if(aubameyangTOTW8 == 1)
		{
			PlayerDatabase.CardSelect = 2008;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// The refund here is 1000000 coins, not the 5000000 purchase price. Selling the selected card
	/// also resets the selection and the saved rating to 0.
	/// </summary>
	public virtual void  aubameyangTOTW8Sell ()
	{
		if(aubameyangTOTW8 == 1)
		{
			aubameyangTOTW8 = 0;
			PlayerPrefs.SetInt("aubameyangTOTW8", aubameyangTOTW8);
			CardsFunction.coins += 1000000;
			aubameyangTOTW8Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2008)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}



	public virtual void  baleTOTW8Buy ()
	{
		if(baleTOTW8 == 1){haveError.SetActive(true);}
		if(baleTOTW8 == 0){
			// bale costs 4000000 but its Sell refunds 1000000, so buying and then selling lowers
			// coins by 3000000.
			if(CardsFunction.coins < 4000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 4000000){
				CardsFunction.coins -= 4000000;
				baleTOTW8 = 1;
				baleTOTW8Have.SetActive(true);
				PlayerPrefs.SetInt("baleTOTW8", baleTOTW8);
			}
		}
	}

	public virtual void  baleTOTW8Select ()
	{
		if(baleTOTW8 == 1)
		{
			PlayerDatabase.CardSelect = 2009;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  baleTOTW8Sell ()
	{
		if(baleTOTW8 == 1)
		{
			baleTOTW8 = 0;
			PlayerPrefs.SetInt("baleTOTW8", baleTOTW8);
			CardsFunction.coins += 1000000;
			baleTOTW8Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2009)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}


	public virtual void  quaresmaTOTW9Buy ()
	{
		if(quaresmaTOTW9 == 1){haveError.SetActive(true);}
		if(quaresmaTOTW9 == 0){
			if(CardsFunction.coins < 5000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 5000000){
				CardsFunction.coins -= 5000000;
				quaresmaTOTW9 = 1;
				quaresmaTOTW9Have.SetActive(true);
				PlayerPrefs.SetInt("quaresmaTOTW9", quaresmaTOTW9);
			}
		}
	}

	public virtual void  quaresmaTOTW9Select ()
	{
		if(quaresmaTOTW9 == 1)
		{
			// The ids here skip 2010, which Inform4 uses; this id must equal the one tested in the
			// matching Sell, or selling would not clear it.
			PlayerDatabase.CardSelect = 2011;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  quaresmaTOTW9Sell ()
	{
		if(quaresmaTOTW9 == 1)
		{
			quaresmaTOTW9 = 0;
			PlayerPrefs.SetInt("quaresmaTOTW9", quaresmaTOTW9);
			// The refund equals the 5000000 price, so buying and then selling leaves coins
			// unchanged.
			CardsFunction.coins += 5000000;
			quaresmaTOTW9Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2011)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}



	public virtual void  NeymarTOTW9Buy ()
	{
		if(NeymarTOTW9 == 1){haveError.SetActive(true);}
		if(NeymarTOTW9 == 0){
			// This card is paid for in points, and a shortfall shows the same NotEnoughMoney
			// object as coin purchases; 300 points leave 100 after buying.
			if(CardsFunction.points < 200){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.points >= 200){
				CardsFunction.points -= 200;
				NeymarTOTW9 = 1;
				NeymarTOTW9Have.SetActive(true);
				PlayerPrefs.SetInt("NeymarTOTW9", NeymarTOTW9);
			}
		}
	}

	public virtual void  NeymarTOTW9Select ()
	{
		if(NeymarTOTW9 == 1)
		{
			PlayerDatabase.CardSelect = 2012;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  NeymarTOTW9Sell ()
	{
		if(NeymarTOTW9 == 1)
		{
			NeymarTOTW9 = 0;
			PlayerPrefs.SetInt("NeymarTOTW9", NeymarTOTW9);
			// The refund goes to coins rather than points, so the points spent are not returned.
			CardsFunction.coins += 4000000;
			NeymarTOTW9Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2012)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}




}
