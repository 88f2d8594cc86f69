/*
 * Handles buying, selecting and selling four cards, each tracked by a static 0/1 ownership flag
 * saved under its own PlayerPrefs key, with a marker object shown while the card is owned. Start
 * loads the flags and syncs the markers. Buy handlers check ownership, then funds, then deduct the
 * price and set the flag. Select writes the card's id (2004 to 2007) into the shared
 * PlayerDatabase.CardSelect. Sell clears the flag, credits coins, and resets the selection and
 * CardsFunction.overall when the sold card was the selected one. Three cards cost coins, while
 * sanchez1TOTW7 costs CardsFunction.points.
 */
using UnityEngine;

public class Inform2 : MonoBehaviour
{
	public GameObject haveError;
	public GameObject  NotEnoughMoney;
	
	/// <summary>
	/// 1 when owned and 0 otherwise; it is static, so it is shared across instances and visible to
	/// other classes.
	/// </summary>
	public static int RonaldoTOTW1;
	public GameObject RonaldoTOTW1Have;
	
	public static int donnarummaTOTW6;
	public GameObject donnarummaTOTW6Have;
	
	public static int grosickiTOTW6;
	public GameObject grosickiTOTW6Have;
	
	public static int sanchez1TOTW7;
	public GameObject sanchez1TOTW7Have;
	



	public virtual void  Start ()
	{
		// A missing key reads as 0, so cards that were never saved start as not owned; values
		// other than 0 and 1 leave the marker as it was set in the scene.
		RonaldoTOTW1 = (PlayerPrefs.GetInt("RonaldoTOTW1"));
		donnarummaTOTW6 = (PlayerPrefs.GetInt("donnarummaTOTW6"));
		grosickiTOTW6 = (PlayerPrefs.GetInt("grosickiTOTW6"));
		sanchez1TOTW7 = (PlayerPrefs.GetInt("sanchez1TOTW7"));
		if(RonaldoTOTW1 == 1){RonaldoTOTW1Have.SetActive(true);}
		if(RonaldoTOTW1 == 0){RonaldoTOTW1Have.SetActive(false);}
		if(donnarummaTOTW6 == 1){donnarummaTOTW6Have.SetActive(true);}
		if(donnarummaTOTW6 == 0){donnarummaTOTW6Have.SetActive(false);}
		if(grosickiTOTW6 == 1){grosickiTOTW6Have.SetActive(true);}
		if(grosickiTOTW6 == 0){grosickiTOTW6Have.SetActive(false);}
		if(sanchez1TOTW7 == 1){sanchez1TOTW7Have.SetActive(true);}
		if(sanchez1TOTW7 == 0){sanchez1TOTW7Have.SetActive(false);}
	}

	public virtual void  RonaldoTOTW1Buy ()
	{
		// This must come before the purchase block, which sets the flag to 1; in the reverse order
		// a successful buy would also show haveError.
		if(RonaldoTOTW1 == 1){haveError.SetActive(true);}
		if(RonaldoTOTW1 == 0){
			// The two funds checks are complementary, so exactly one runs; for example, 15000000
			// coins buys the card and leaves 2000000. Only the flag is saved here, not the coin
			// change.
			if(CardsFunction.coins < 13000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 13000000){
				CardsFunction.coins -= 13000000;
				RonaldoTOTW1 = 1;
				RonaldoTOTW1Have.SetActive(true);
				PlayerPrefs.SetInt("RonaldoTOTW1", RonaldoTOTW1);
			}
		}
	}

	public virtual void  RonaldoTOTW1Select ()
	{
		if(RonaldoTOTW1 == 1)
		{
			PlayerDatabase.CardSelect = 2004;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Selling the chosen card clears both the choice and the rating, and saves them to
	/// PlayerPrefs.
	/// </summary>
	public virtual void  RonaldoTOTW1Sell ()
	{
		if(RonaldoTOTW1 == 1)
		{
			RonaldoTOTW1 = 0;
			PlayerPrefs.SetInt("RonaldoTOTW1", RonaldoTOTW1);
			// The refund matches the 13000000 purchase price, so buying and then selling leaves
			// coins unchanged.
			CardsFunction.coins += 13000000;
			RonaldoTOTW1Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2004)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void  donnarummaTOTW6Buy ()
	{
		if(donnarummaTOTW6 == 1){haveError.SetActive(true);}
		if(donnarummaTOTW6 == 0){
			// This follows the same flow as the card above at 4000000 coins; grosickiTOTW6 uses
			// the same price and refund.
			if(CardsFunction.coins < 4000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 4000000){
				CardsFunction.coins -= 4000000;
				donnarummaTOTW6 = 1;
				donnarummaTOTW6Have.SetActive(true);
				PlayerPrefs.SetInt("donnarummaTOTW6", donnarummaTOTW6);
			}
		}
	}

	public virtual void  donnarummaTOTW6Select ()
	{
		if(donnarummaTOTW6 == 1)
		{
			PlayerDatabase.CardSelect = 2005;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  donnarummaTOTW6Sell ()
	{
		if(donnarummaTOTW6 == 1)
		{
			donnarummaTOTW6 = 0;
			PlayerPrefs.SetInt("donnarummaTOTW6", donnarummaTOTW6);
			CardsFunction.coins += 4000000;
			donnarummaTOTW6Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2005)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}



	public virtual void  grosickiTOTW6Buy ()
	{
		if(grosickiTOTW6 == 1){haveError.SetActive(true);}
		if(grosickiTOTW6 == 0){
			if(CardsFunction.coins < 4000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 4000000){
				CardsFunction.coins -= 4000000;
				grosickiTOTW6 = 1;
				grosickiTOTW6Have.SetActive(true);
				PlayerPrefs.SetInt("grosickiTOTW6", grosickiTOTW6);
			}
		}
	}

	public virtual void  grosickiTOTW6Select ()
	{
		if(grosickiTOTW6 == 1)
		{
			PlayerDatabase.CardSelect = 2006;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  grosickiTOTW6Sell ()
	{
		if(grosickiTOTW6 == 1)
		{
			grosickiTOTW6 = 0;
			PlayerPrefs.SetInt("grosickiTOTW6", grosickiTOTW6);
			CardsFunction.coins += 4000000;
			grosickiTOTW6Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2006)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}



	public virtual void  sanchez1TOTW7Buy ()
	{
		if(sanchez1TOTW7 == 1){haveError.SetActive(true);}
		if(sanchez1TOTW7 == 0){
			// This card is paid for in points, and a points shortfall still shows the
			// NotEnoughMoney object; with 250 points the buy leaves 50.
			if(CardsFunction.points < 200){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.points >= 200){
				CardsFunction.points -= 200;
				sanchez1TOTW7 = 1;
				sanchez1TOTW7Have.SetActive(true);
				PlayerPrefs.SetInt("sanchez1TOTW7", sanchez1TOTW7);
			}
		}
	}

	public virtual void  sanchez1TOTW7Select ()
	{
		if(sanchez1TOTW7 == 1)
		{
			PlayerDatabase.CardSelect = 2007;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	public virtual void  sanchez1TOTW7Sell ()
	{
		if(sanchez1TOTW7 == 1)
		{
			sanchez1TOTW7 = 0;
			PlayerPrefs.SetInt("sanchez1TOTW7", sanchez1TOTW7);
			// Selling credits 4000000 coins rather than points, so buying and then selling turns
			// 200 points into coins.
			CardsFunction.coins += 4000000;
			sanchez1TOTW7Have.SetActive(false);
			// The selection is cleared only when it points at this card; a selection of any other
			// card stays in place.
			if(PlayerDatabase.CardSelect == 2007)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}




}
