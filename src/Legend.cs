/*
 * Handles four cards bought with CardsFunction.coins, each tracked by a static 0/1 flag saved
 * under its own PlayerPrefs key and mirrored by a marker object. Start loads the flags and syncs
 * the markers. Buy checks ownership, then funds, then deducts the price and saves the flag. Select
 * stores the card's id (6000 to 6003) in the shared PlayerDatabase.CardSelect. Sell refunds the
 * full price and clears the selection and CardsFunction.overall if the sold card was the selected
 * one. Prices range from 15000000 to 20000000 coins.
 */
using UnityEngine;

public class Legend : MonoBehaviour
{
	
	/// <summary>
	/// 1 when owned and 0 otherwise; it is static, so all instances share it and other classes can
	/// read it.
	/// </summary>
	public static int Pele1;
	public GameObject Pele1Have;
	
	public static int GiggsLegend;
	public GameObject GiggsLegendHave;
	
	public static int PuyolLegend;
	public GameObject PuyolLegendHave;
	
	public static int DelPieroLegend;
	public GameObject DelPieroLegendHave;
	/// <summary>
	/// Shown when buying a card whose flag says it is already owned.
	/// </summary>
	public GameObject haveError;
	/// <summary>
	/// Shown when coins are below the card's price.
	/// </summary>
	public GameObject  NotEnoughMoney;
	
	

	public virtual void  Start ()
	{
		// A key that was never saved reads as 0, so the card starts unowned; a stored value other
		// than 0 or 1 leaves the marker as it was set in the scene.
		Pele1 = (PlayerPrefs.GetInt("Pele1"));
		GiggsLegend = (PlayerPrefs.GetInt("GiggsLegend"));
		PuyolLegend = (PlayerPrefs.GetInt("PuyolLegend"));
		DelPieroLegend = (PlayerPrefs.GetInt("DelPieroLegend"));
		if(Pele1 == 1){Pele1Have.SetActive(true);}
		if(Pele1 == 0){Pele1Have.SetActive(false);}
		if(GiggsLegend == 1){GiggsLegendHave.SetActive(true);}
		if(GiggsLegend == 0){GiggsLegendHave.SetActive(false);}
		if(PuyolLegend == 1){PuyolLegendHave.SetActive(true);}
		if(PuyolLegend == 0){PuyolLegendHave.SetActive(false);}
		if(DelPieroLegend == 1){DelPieroLegendHave.SetActive(true);}
		if(DelPieroLegend == 0){DelPieroLegendHave.SetActive(false);}
	}
	
	
	public virtual void  Pele1Buy ()
	{
		// This must run before the purchase block, since that block sets the flag to 1; in the
		// other order a successful buy would also show haveError.
		if(Pele1 == 1){haveError.SetActive(true);}
		if(Pele1 == 0){
			// The two funds checks are complementary, so exactly one fires; 25000000 coins buys
			// the card and leaves 5000000. Only the flag is saved here, not the coin change.
			if(CardsFunction.coins < 20000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 20000000){
				CardsFunction.coins -= 20000000;
				Pele1 = 1;
				Pele1Have.SetActive(true);
				PlayerPrefs.SetInt("Pele1", Pele1);
			}
		}
	}

	public virtual void  Pele1Select ()
	{
		if(Pele1 == 1)
		{
			// Selecting any card overwrites CardSelect, so only one card across these classes is
			// selected at a time.
			PlayerDatabase.CardSelect = 6000;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	/// <summary>
	/// The full purchase price of 20000000 coins is refunded. The selection and the saved rating
	/// are set to 0 if this card is the selected one.
	/// </summary>
	public virtual void  Pele1Sell ()
	{
		if(Pele1 == 1)
		{
			Pele1 = 0;
			PlayerPrefs.SetInt("Pele1", Pele1);
			CardsFunction.coins += 20000000;
			Pele1Have.SetActive(false);
			if(PlayerDatabase.CardSelect == 6000)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}





	public virtual void  GiggsLegendBuy ()
	{
		if(GiggsLegend == 1){haveError.SetActive(true);}
		if(GiggsLegend == 0){
			if(CardsFunction.coins < 15000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 15000000){
				CardsFunction.coins -= 15000000;
				GiggsLegend = 1;
				GiggsLegendHave.SetActive(true);
				PlayerPrefs.SetInt("GiggsLegend", GiggsLegend);
			}
		}
	}

	public virtual void  GiggsLegendSelect ()
	{
		if(GiggsLegend == 1)
		{
			PlayerDatabase.CardSelect = 6001;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	public virtual void  GiggsLegendSell ()
	{
		if(GiggsLegend == 1)
		{
			GiggsLegend = 0;
			PlayerPrefs.SetInt("GiggsLegend", GiggsLegend);
			// The refund equals the 15000000 price, so buying and then selling leaves coins
			// unchanged.
			CardsFunction.coins += 15000000;
			GiggsLegendHave.SetActive(false);
			// Any other selected card is left alone; only this card's id 6001 triggers the reset.
			if(PlayerDatabase.CardSelect == 6001)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}




	public virtual void  PuyolLegendBuy ()
	{
		if(PuyolLegend == 1){haveError.SetActive(true);}
		if(PuyolLegend == 0){
			if(CardsFunction.coins < 18000000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 18000000){
				CardsFunction.coins -= 18000000;
				PuyolLegend = 1;
				PuyolLegendHave.SetActive(true);
				PlayerPrefs.SetInt("PuyolLegend", PuyolLegend);
			}
		}
	}

	public virtual void  PuyolLegendSelect ()
	{
		if(PuyolLegend == 1)
		{
			PlayerDatabase.CardSelect = 6002;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	public virtual void  PuyolLegendSell ()
	{
		if(PuyolLegend == 1)
		{
			PuyolLegend = 0;
			PlayerPrefs.SetInt("PuyolLegend", PuyolLegend);
			CardsFunction.coins += 18000000;
			PuyolLegendHave.SetActive(false);
			if(PlayerDatabase.CardSelect == 6002)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}







	public virtual void  DelPieroLegendBuy ()
	{
		if(DelPieroLegend == 1){haveError.SetActive(true);}
		if(DelPieroLegend == 0){
			// With exactly 18200000 coins the >= test passes and coins drop to 0.
			if(CardsFunction.coins < 18200000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 18200000){
				CardsFunction.coins -= 18200000;
				DelPieroLegend = 1;
				DelPieroLegendHave.SetActive(true);
				PlayerPrefs.SetInt("DelPieroLegend", DelPieroLegend);
			}
		}
	}

	public virtual void  DelPieroLegendSelect ()
	{
		if(DelPieroLegend == 1)
		{
			PlayerDatabase.CardSelect = 6003;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	/// <summary>
	/// Selling resets the selection and the rating when this card is the active one.
	/// </summary>
	public virtual void  DelPieroLegendSell ()
	{
		if(DelPieroLegend == 1)
		{
			DelPieroLegend = 0;
			PlayerPrefs.SetInt("DelPieroLegend", DelPieroLegend);
			CardsFunction.coins += 18200000;
			DelPieroLegendHave.SetActive(false);
			if(PlayerDatabase.CardSelect == 6003)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}
	
	
}
