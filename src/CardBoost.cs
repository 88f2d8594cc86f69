/*
 * Gold boost bought for 5000 coins that raises overall by 2 once. Its held and used flags are
 * statics loaded in Start and saved to PlayerPrefs after each change, while coins and overall are
 * CardsFunction's shared statics.
 */
using UnityEngine;
 
[System.Serializable]
public class CardBoost : MonoBehaviour {
 
	public static int BoostGoldHave;
	public static int BoostGoldUsed;
	public GameObject BoostGoldImage;
	public GameObject BoostGoldCard;
	public GameObject NotEnoughMoney1;
	public GameObject ConsumablePurchased;
 
	void Start () 
	{
		BoostGoldHave = PlayerPrefs.GetInt ("BoostGoldHave");
		BoostGoldUsed = PlayerPrefs.GetInt ("BoostGoldUsed");

		// Missing keys read as 0, so on a first run the boost card stays hidden.
		if (BoostGoldHave == 1)
			BoostGoldCard.SetActive(true);
	}


	public void BuyGoldBoost() //buy Gold boost sheet
	{
		if (CardsFunction.coins >= 5000) { 
			CardsFunction.coins = CardsFunction.coins - 5000;
			BoostGoldHave = 1;
			PlayerPrefs.SetInt ("BoostGoldHave", BoostGoldHave);
			BoostGoldCard.SetActive(true);
		}
		else
			NotEnoughMoney1.SetActive(true);
		// Tests the flag, not this call's outcome, so the panel also shows when a boost was
		// already held and coins ran short.
		if (BoostGoldHave == 1) 
			ConsumablePurchased.SetActive(true);
	
	}

	public void UseGoldBoost() //use Gold boost on your card
	{
		// Needs overall of 75 or more with no upper limit, e.g. 80 becomes 82. The used flag then
		// blocks another use until Sell or Disable resets it.
		if (BoostGoldHave == 1 && BoostGoldUsed == 0 && CardsFunction.overall >= 75) {
			BoostGoldCard.SetActive(false);
			BoostGoldHave = 0;
			PlayerPrefs.SetInt ("BoostGoldHave", BoostGoldHave);
			CardsFunction.overall = CardsFunction.overall + 2;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			BoostGoldUsed = 1;
			PlayerPrefs.SetInt ("BoostGoldUsed", BoostGoldUsed);
				}
	}

	public void SellGoldBoost() //sell Gold boost for 3k virtual currency
	{
		// Use sets held to 0, so an applied boost can no longer be sold; a sale refunds 3000 coins
		// and sets overall to 0.
		if (BoostGoldHave == 1) {
				BoostGoldHave = 0;
				PlayerPrefs.SetInt ("BoostGoldHave", BoostGoldHave);
			BoostGoldUsed = 0;
			PlayerPrefs.SetInt ("BoostGoldUsed", BoostGoldUsed);
				BoostGoldImage.SetActive (false);
				BoostGoldCard.SetActive (false);
			CardsFunction.overall = 0;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			CardsFunction.coins = CardsFunction.coins + 3000;
		}
	}

	/// <summary>
	/// Runs without checks and leaves the held flag unchanged.
	/// </summary>
	public void DisableGoldBoost() //disable boost when choose a new card
	{			
		BoostGoldUsed = 0;
		PlayerPrefs.SetInt ("BoostGoldUsed", BoostGoldUsed);
		BoostGoldImage.SetActive(false);
		BoostGoldCard.SetActive(false);
		CardsFunction.overall = 0;
		PlayerPrefs.SetInt ("overall", CardsFunction.overall);	
	}
}
