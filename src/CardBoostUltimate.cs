/*
 * Boost bought with 500 points rather than coins that adds a random 0 to 9 to overall once, for
 * cards rated 50 to 99. Like the other boost classes it keeps static held and used flags in
 * PlayerPrefs, and it also saves the amount last added.
 */
using UnityEngine;
 
[System.Serializable]
public class CardBoostUltimate : MonoBehaviour {
 
	public static int BoostUltimateHave;
	public static int BoostUltimateUsed;
	public static int LastAddedOverall;
	public static int RandomBoostNumbers;
	public GameObject BoostUltimateImage;
	public GameObject BoostUltimateCard;
	public GameObject NotEnoughMoney1;
	public GameObject ConsumablePurchased;
 
	void Start () 
	{
		BoostUltimateHave = PlayerPrefs.GetInt ("BoostUltimateHave");
		BoostUltimateUsed = PlayerPrefs.GetInt ("BoostUltimateUsed");
		// Restores the last added amount; a fresh install reads 0.
		LastAddedOverall = PlayerPrefs.GetInt ("LastAddedOverall");

		if (BoostUltimateHave == 1)
			BoostUltimateCard.SetActive(true);
	}


	public void BuyUltimateBoost() //buy x boost sheet
	{
		if (CardsFunction.points >= 500) { 
			CardsFunction.points = CardsFunction.points - 500;
			BoostUltimateHave = 1;
			PlayerPrefs.SetInt ("BoostUltimateHave", BoostUltimateHave);
			BoostUltimateCard.SetActive(true);
		}
		else
			NotEnoughMoney1.SetActive(true);
		// Follows the flag, so the panel also shows when a boost was already held and points fell
		// short.
		if (BoostUltimateHave == 1) 
			ConsumablePurchased.SetActive(true);
	
	}

	public void UseUltimateBoost() //use x boost on your card
	{
		// With int arguments the upper bound is excluded, so the roll is 0 to 9. It happens before
		// the checks, so this value changes even when nothing is applied.
		RandomBoostNumbers = Random.Range(0,10);
		if (BoostUltimateHave == 1 && BoostUltimateUsed == 0 && CardsFunction.overall >= 50 && CardsFunction.overall <= 99) {
			BoostUltimateCard.SetActive(false);
			BoostUltimateHave = 0;
			PlayerPrefs.SetInt ("BoostUltimateHave", BoostUltimateHave);
			// E.g. overall 95 with a roll of 7 becomes 102; a roll of 0 still uses up the boost.
			CardsFunction.overall = CardsFunction.overall + RandomBoostNumbers;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			BoostUltimateUsed = 1;
			PlayerPrefs.SetInt ("BoostUltimateUsed", BoostUltimateUsed);
			// Saved only on success, so after a refused call LastAddedOverall still holds the
			// previous roll.
			LastAddedOverall = RandomBoostNumbers;
			PlayerPrefs.SetInt ("LastAddedOverall", LastAddedOverall);
				}
	}

	public void SellUltimateBoost() //sell x boost for 5k virtual currency
	{
		if (BoostUltimateHave == 1) {
				BoostUltimateHave = 0;
				PlayerPrefs.SetInt ("BoostUltimateHave", BoostUltimateHave);
			BoostUltimateUsed = 0;
			PlayerPrefs.SetInt ("BoostUltimateUsed", BoostUltimateUsed);
				BoostUltimateImage.SetActive (false);
				BoostUltimateCard.SetActive (false);
			CardsFunction.overall = 0;
			PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			// Refunds 5000 coins, not points; only a boost still held reaches this line.
			CardsFunction.coins = CardsFunction.coins + 5000;
		}
	}

	public void DisableUltimateBoost() //disable boost when choose a new card
	{			
		BoostUltimateUsed = 0;
		PlayerPrefs.SetInt ("BoostUltimateUsed", BoostUltimateUsed);
		BoostUltimateImage.SetActive(false);
		BoostUltimateCard.SetActive(false);
		CardsFunction.overall = 0;
		PlayerPrefs.SetInt ("overall", CardsFunction.overall);	
	}
}
