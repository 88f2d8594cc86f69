/*
 * Handles buying, selecting and selling one card whose 0/1 ownership flag is a static int saved in
 * PlayerPrefs, with a marker shown while the card is owned. The card costs 400 points, uses
 * selection id 2010, and selling resets the shared selection and rating when this card is the
 * selected one.
 */
using UnityEngine;

public class Inform4 : MonoBehaviour
{
	public GameObject haveError;
	public GameObject  NotEnoughMoney;
	
	public static int ronaldoTOTW10;
	public GameObject ronaldoTOTW10Have;
	



	public virtual void  Start ()
	{
		ronaldoTOTW10 = (PlayerPrefs.GetInt("ronaldoTOTW10"));
		if(ronaldoTOTW10 == 1){ronaldoTOTW10Have.SetActive(true);}
		if(ronaldoTOTW10 == 0){ronaldoTOTW10Have.SetActive(false);}
	}

	public virtual void  Update ()
	{
	}

	public virtual void  ronaldoTOTW10Buy ()
	{
		// This must stay before the purchase block, which sets the flag to 1 and would otherwise
		// also trigger haveError.
		if(ronaldoTOTW10 == 1){haveError.SetActive(true);}
		if(ronaldoTOTW10 == 0){
			// Exactly one check fires: 450 points buys the card and leaves 50.
			if(CardsFunction.points < 400){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.points >= 400){
				CardsFunction.points -= 400;
				ronaldoTOTW10 = 1;
				ronaldoTOTW10Have.SetActive(true);
				PlayerPrefs.SetInt("ronaldoTOTW10", ronaldoTOTW10);
			}
		}
	}

	public virtual void  ronaldoTOTW10Select ()
	{
		if(ronaldoTOTW10 == 1)
		{
			PlayerDatabase.CardSelect = 2010;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// The refund is 1000000 coins, not points. The selection, if it is this card, and the saved
	/// rating are reset to 0.
	/// </summary>
	public virtual void  ronaldoTOTW10Sell ()
	{
		if(ronaldoTOTW10 == 1)
		{
			ronaldoTOTW10 = 0;
			PlayerPrefs.SetInt("ronaldoTOTW10", ronaldoTOTW10);
			CardsFunction.coins += 1000000;
			ronaldoTOTW10Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 2010)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}




}
