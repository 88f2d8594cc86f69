/*
 * Bronze boost bought for 2500 coins that adds 5 to overall once, and only for cards rated 50 to
 * 64. Static held and used flags are loaded in Start and saved to PlayerPrefs after every change;
 * coins and overall are CardsFunction's shared statics.
 */
using UnityEngine;
 
[System.Serializable]
public class CardBoostBronze : MonoBehaviour {
 
	public static int BoostBronzeHave;
	public static int BoostBronzeUsed;
	public GameObject BoostBronzeImage;
	public GameObject BoostBronzeCard;
	public GameObject NotEnoughMoney1;
	public GameObject ConsumablePurchased;
 
	void Start () 
	{
		BoostBronzeHave = PlayerPrefs.GetInt ("BoostBronzeHave");
		BoostBronzeUsed = PlayerPrefs.GetInt ("BoostBronzeUsed");

		// The card image shows only when the saved flag is 1; absent keys read as 0.
		if (BoostBronzeHave == 1)
			BoostBronzeCard.SetActive(true);
	}


	public void BuyBronzeBoost() //buy bronze boost sheet
	{
		if (CardsFunction.coins >= 2500) { 
			CardsFunction.coins = CardsFunction.coins - 2500;
			BoostBronzeHave = 1;
			PlayerPrefs.SetInt ("BoostBronzeHave", BoostBronzeHave);
			BoostBronzeCard.SetActive(true);
		}
		else
			NotEnoughMoney1.SetActive(true);
		// Checked after the purchase branch, so the panel also appears when a boost was already
		// held, even alongside NotEnoughMoney1.
		if (BoostBronzeHave == 1) 
			ConsumablePurchased.SetActive(true);
	
	}

	public void UseBronzeBoost() //use bronze boost on your card
	{
		// E.g. 64 becomes 69, while 49 or 65 is refused; a refused call changes nothing.
		if (BoostBronzeHave == 1 && BoostBronzeUsed == 0 && CardsFunction.overall >= 50 && CardsFunction.overall <= 64) {
			BoostBronzeCard.SetActive(false);
			BoostBronzeHave = 0;
			PlayerPrefs.SetInt ("BoostBronzeHave", BoostBronzeHave);
			CardsFunction.overall = CardsFunction.overall + 5;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			BoostBronzeUsed = 1;
			PlayerPrefs.SetInt ("BoostBronzeUsed", BoostBronzeUsed);
				}
	}

	public void SellBronzeBoost() //sell bronze boost for 2.5k virtual currency
	{
		// Use sets held back to 0, so an applied boost can no longer be sold.
		if (BoostBronzeHave == 1) {
				BoostBronzeHave = 0;
				PlayerPrefs.SetInt ("BoostBronzeHave", BoostBronzeHave);
			BoostBronzeUsed = 0;
			PlayerPrefs.SetInt ("BoostBronzeUsed", BoostBronzeUsed);
				BoostBronzeImage.SetActive (false);
				BoostBronzeCard.SetActive (false);
			CardsFunction.overall = 0;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			// The full 2500 price is returned, after overall has been reset to 0.
			CardsFunction.coins = CardsFunction.coins + 2500;
		}
	}

	/// <summary>
	/// No checks: the used flag and overall are reset even with no boost held, and held stays
	/// unchanged.
	/// </summary>
	public void DisableBronzeBoost() //disable boost when choose a new card
	{			
		BoostBronzeUsed = 0;
		PlayerPrefs.SetInt ("BoostBronzeUsed", BoostBronzeUsed);
		BoostBronzeImage.SetActive(false);
		BoostBronzeCard.SetActive(false);
		CardsFunction.overall = 0;
		PlayerPrefs.SetInt ("overall", CardsFunction.overall);	
	}
}
