/*
 * Silver boost bought for 3000 coins that adds 3 to overall once, for cards rated 65 to 74. Static
 * held and used flags are loaded in Start and written to PlayerPrefs after each change; coins and
 * overall are the statics shared through CardsFunction.
 */
using UnityEngine;
 
[System.Serializable]
public class CardBoostSilver : MonoBehaviour {
 
	public static int BoostSilverHave;
	public static int BoostSilverUsed;
	public GameObject BoostSilverImage;
	public GameObject BoostSilverCard;
	public GameObject NotEnoughMoney1;
	public GameObject ConsumablePurchased;
 
	void Start () 
	{
		BoostSilverHave = PlayerPrefs.GetInt ("BoostSilverHave");
		BoostSilverUsed = PlayerPrefs.GetInt ("BoostSilverUsed");

		// Only a saved flag of 1 shows the card; a key never written reads as 0.
		if (BoostSilverHave == 1)
			BoostSilverCard.SetActive(true);
	}


	public void BuySilverBoost() //buy silver boost sheet
	{
		if (CardsFunction.coins >= 3000) { 
			CardsFunction.coins = CardsFunction.coins - 3000;
			BoostSilverHave = 1;
			PlayerPrefs.SetInt ("BoostSilverHave", BoostSilverHave);
			BoostSilverCard.SetActive(true);
		}
		else
			NotEnoughMoney1.SetActive(true);
		// Depends on the flag rather than on this purchase, so a boost held from before also
		// brings up the panel.
		if (BoostSilverHave == 1) 
			ConsumablePurchased.SetActive(true);
	
	}

	public void UseSilverBoost() //use silver boost on your card
	{
		// E.g. 74 becomes 77; 64 or 75 fails the range and nothing changes.
		if (BoostSilverHave == 1 && BoostSilverUsed == 0 && CardsFunction.overall >= 65 && CardsFunction.overall <= 74) {
			BoostSilverCard.SetActive(false);
			BoostSilverHave = 0;
			PlayerPrefs.SetInt ("BoostSilverHave", BoostSilverHave);
			CardsFunction.overall = CardsFunction.overall + 3;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			BoostSilverUsed = 1;
			PlayerPrefs.SetInt ("BoostSilverUsed", BoostSilverUsed);
				}
	}

	public void SellSilverBoost() //sell silver boost for 3k virtual currency
	{
		// A used boost has held set to 0, so this branch runs only for a boost not yet applied.
		if (BoostSilverHave == 1) {
				BoostSilverHave = 0;
				PlayerPrefs.SetInt ("BoostSilverHave", BoostSilverHave);
			BoostSilverUsed = 0;
			PlayerPrefs.SetInt ("BoostSilverUsed", BoostSilverUsed);
				BoostSilverImage.SetActive (false);
				BoostSilverCard.SetActive (false);
			CardsFunction.overall = 0;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			// Refunds 3000, the same as the price, with overall already set to 0.
			CardsFunction.coins = CardsFunction.coins + 3000;
		}
	}

	/// <summary>
	/// Unconditional: it clears used and overall whether or not a boost is held, and never touches
	/// held.
	/// </summary>
	public void DisableSilverBoost() //disable boost when choose a new card
	{			
		BoostSilverUsed = 0;
		PlayerPrefs.SetInt ("BoostSilverUsed", BoostSilverUsed);
		BoostSilverImage.SetActive(false);
		BoostSilverCard.SetActive(false);
		CardsFunction.overall = 0;
		PlayerPrefs.SetInt ("overall", CardsFunction.overall);	
	}
}
