/*
 * Tracks whether each of three cards is owned, using static ints loaded from PlayerPrefs, and
 * shows or hides each card's marker object to match. UI handlers then select or sell an owned
 * card. manotas1FUTChampions is bought here for 500000 coins taken from CardsFunction.coins.
 * Selling adds coins back, and if the sold card is the one in PlayerDatabase.CardSelect, it also
 * clears that selection and CardsFunction.overall. Each card's id (1000, 1001, 1002) must match
 * between its Select and Sell methods, because Sell clears the selection only on an exact match.
 */
using UnityEngine;

public class FUTChampionsCards : MonoBehaviour
{
	public GameObject haveError;
	public GameObject  NotEnoughMoney;
	
	/// <summary>
	/// Ownership flag where 1 means owned and 0 means not owned; it is static, so every instance
	/// shares it and other classes can read it.
	/// </summary>
	public static int manotas1FUTChampions;
	public GameObject manotas1FUTChampionsHave;
	
	public static int gayle1FUTChampions;
	public GameObject gayle1FUTChampionsHave;
	
	public static int ronaldo1FUTChampions;
	public GameObject ronaldo1FUTChampionsHave;
	



	public virtual void  Start ()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a card that was never saved starts as
		// not owned; a stored value other than 0 or 1 leaves the marker's active state untouched.
		manotas1FUTChampions = (PlayerPrefs.GetInt("manotas1FUTChampions"));
		gayle1FUTChampions = (PlayerPrefs.GetInt("gayle1FUTChampions"));
		ronaldo1FUTChampions = (PlayerPrefs.GetInt("ronaldo1FUTChampions"));
		if(manotas1FUTChampions == 1){manotas1FUTChampionsHave.SetActive(true);}
		if(manotas1FUTChampions == 0){manotas1FUTChampionsHave.SetActive(false);}
		if(gayle1FUTChampions == 1){gayle1FUTChampionsHave.SetActive(true);}
		if(gayle1FUTChampions == 0){gayle1FUTChampionsHave.SetActive(false);}
		if(ronaldo1FUTChampions == 1){ronaldo1FUTChampionsHave.SetActive(true);}
		if(ronaldo1FUTChampions == 0){ronaldo1FUTChampionsHave.SetActive(false);}
	}
	
	public virtual void  manotas1FUTChampionsBuy ()
	{
		// This check must stay before the purchase block, because that block sets the flag to 1
		// and, if it ran first, a successful buy would also show haveError.
		if(manotas1FUTChampions == 1){haveError.SetActive(true);}
		if(manotas1FUTChampions == 0){
			// Exactly one of these two checks fires: with 600000 coins the buy leaves 100000, with
			// 499999 only NotEnoughMoney is shown. Only the flag is written to PlayerPrefs here.
			if(CardsFunction.coins < 500000){NotEnoughMoney.SetActive(true);}
			if(CardsFunction.coins >= 500000){
				CardsFunction.coins -= 500000;
				manotas1FUTChampions = 1;
				manotas1FUTChampionsHave.SetActive(true);
				PlayerPrefs.SetInt("manotas1FUTChampions", manotas1FUTChampions);
			}
		}
	}

	public virtual void  manotas1FUTChampionsSelect ()
	{
		if(manotas1FUTChampions == 1)
		{
			// CardSelect holds one id at a time, so selecting this card replaces whatever card was
			// selected before.
			PlayerDatabase.CardSelect = 1000;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	public virtual void  manotas1FUTChampionsSell ()
	{
		if(manotas1FUTChampions == 1)
		{
			manotas1FUTChampions = 0;
			PlayerPrefs.SetInt("manotas1FUTChampions", manotas1FUTChampions);
			// The refund equals the 500000 price, so buying and then selling leaves coins
			// unchanged.
			CardsFunction.coins += 500000;
			manotas1FUTChampionsHave.SetActive(false);
			// The shared selection is cleared only when it points at this card; any other selected
			// card stays selected.
			if(PlayerDatabase.CardSelect == 1000)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void  gayle1FUTChampionsSelect ()
	{
		if(gayle1FUTChampions == 1)
		{
			PlayerDatabase.CardSelect = 1001;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	/// <summary>
	/// Selling refunds 50000 coins, then, if it was selected, resets the selection and saves a rating
	/// of 0.
	/// </summary>
	public virtual void  gayle1FUTChampionsSell ()
	{
		if(gayle1FUTChampions == 1)
		{
			gayle1FUTChampions = 0;
			PlayerPrefs.SetInt("gayle1FUTChampions", gayle1FUTChampions);
			CardsFunction.coins += 50000;
			gayle1FUTChampionsHave.SetActive(false);
			if(PlayerDatabase.CardSelect == 1001)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void  ronaldo1FUTChampionsSelect ()
	{
		if(ronaldo1FUTChampions == 1)
		{
			PlayerDatabase.CardSelect = 1002;
			PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	public virtual void  ronaldo1FUTChampionsSell ()
	{
		if(ronaldo1FUTChampions == 1)
		{
			ronaldo1FUTChampions = 0;
			PlayerPrefs.SetInt("ronaldo1FUTChampions", ronaldo1FUTChampions);
			CardsFunction.coins += 50000;
			ronaldo1FUTChampionsHave.SetActive(false);
			if(PlayerDatabase.CardSelect == 1002)
			{
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	
	
}
