/*
 * Holds the coins, points and overall totals that the boost and admin classes also change, and
 * runs the shop for four cards. Each card has a static 0/1 owned flag saved in PlayerPrefs under
 * its own field name. Start sets the owned and not-owned images from the saved flags, and OnGUI
 * shows the totals. Each card has Buy, Select and Sell handlers: Select stores the card's number
 * in PlayerDatabase.CardSelect, where 0 means none, and Sell clears it when the sold card is the
 * chosen one.
 */
using UnityEngine;
using UnityEngine.UI;
 
[System.Serializable]
public class CardsFunction : MonoBehaviour {
 
public static int coins; 
public static int points; 
/// <summary>
/// Set to 0 by selling the selected card and by every boost Sell or Disable.
/// </summary>
public static int overall; 
public static int buksa1;
public static int sobiech1; 
public static int milik1; 
public static int lewy1; 
 
	public GameObject buksa1Have;
	public GameObject buksa1NoHave;
	public GameObject sobiech1Have;
	public GameObject sobiech1NoHave;
	public GameObject milik1Have;
	public GameObject milik1NoHave;
	public GameObject lewy1Have;
	public GameObject lewy1NoHave;
 
	public GameObject NotEnoughMoney;
 
	public Text Text;
	public Text Text2;    
	public Text Text3;    
	public Text Text4; //only for the card board
 
	public PlayerDatabase PlayerDatabasE;
 
	public void OnGUI() 
	{

		// OnGUI can run several times a frame, so the labels follow the statics without explicit
		// refreshes; all four Text fields must be assigned or this throws.
		Text.text = "" + coins;
		Text2.text = "" + points;
		Text3.text = "" + overall;
		Text4.text = "" + coins;
	}
 
	void Start () 
	{
		PlayerDatabasE.CardSelectedWindow ();

		// A key never saved reads as 0, so every card starts as not owned.
		buksa1 = PlayerPrefs.GetInt ("buksa1");
		sobiech1 = PlayerPrefs.GetInt ("sobiech1");
		milik1 = PlayerPrefs.GetInt ("milik1");
		lewy1 = PlayerPrefs.GetInt ("lewy1");

		// Only 1 and 0 are handled; any other stored value leaves both images as they were set in
		// the scene.
		if (buksa1 == 1) {
			buksa1Have.SetActive(true);
			buksa1NoHave.SetActive(false);
		}
		if (buksa1 == 0) {
			buksa1Have.SetActive(false);
			buksa1NoHave.SetActive(true);
		}
		if (sobiech1 == 1) {
			sobiech1Have.SetActive(true);
			sobiech1NoHave.SetActive(false);
		}
		if (sobiech1 == 0) {
			sobiech1Have.SetActive(false);
			sobiech1NoHave.SetActive(true);
		}
		if (milik1 == 1) {
			milik1Have.SetActive(true);
			milik1NoHave.SetActive(false);
		}
		if (milik1 == 0) {
			milik1Have.SetActive(false);
			milik1NoHave.SetActive(true);
		}
		if (lewy1 == 1) {
			lewy1Have.SetActive(true);
			lewy1NoHave.SetActive(false);
		}
		if (lewy1 == 0) {
			lewy1Have.SetActive(false);
			lewy1NoHave.SetActive(true);
		}

	}
 
	public void buksa1Buy() //buy card
	{
		// An owned card can't be bought again; the call then does nothing.
		if (buksa1 == 0) {
			// Both tests read coins before any change, so exactly one applies; e.g. 2000 coins
			// buys the card and leaves 500.
			if (coins < 1500) NotEnoughMoney.SetActive(true);

			if (coins >= 1500) {
				coins = coins - 1500;
				buksa1 = 1;
		PlayerPrefs.SetInt ("buksa1", buksa1);	
				buksa1Have.SetActive(true);
				buksa1NoHave.SetActive(false);
			}
		}
	}

	public void buksa1Select() //select card
	{
		if (buksa1 == 1) {
			// Number 1 stands for this card in CardSelect; the other cards use 2, 3 and 4. Overall
			// is not changed here.
			PlayerDatabase.CardSelect = 1;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// The sale refunds the full price. When this card is the selected one, it clears the selection
	/// and sets overall to 0, and saves both.
	/// </summary>
	public void buksa1Sell() //sell card
	{
		if (buksa1 == 1) {
					buksa1 = 0;
			PlayerPrefs.SetInt ("buksa1", buksa1);	
				coins = coins + 1500;
			buksa1Have.SetActive(false);
			buksa1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 1) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
					overall = 0;
				PlayerPrefs.SetInt ("overall", overall);
			}
		}
	}	
 
	/// <summary>
	/// Same steps as the first card's purchase, at a price of 6000 coins.
	/// </summary>
	public void sobiech1Buy()
		{
		if (sobiech1 == 0) {
			if (coins < 6000) NotEnoughMoney.SetActive(true);
			if (coins >= 6000) {
				coins = coins - 6000;
				sobiech1 = 1;
		PlayerPrefs.SetInt ("sobiech1", sobiech1);	
				sobiech1Have.SetActive(true);
				sobiech1NoHave.SetActive(false);
			}
		}
	}

		public void sobiech1Select()
		{
			if (sobiech1 == 1) {
				PlayerDatabase.CardSelect = 2;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			}	
			}


	/// <summary>
	/// Refunds 6000, and clears the selection and overall only when CardSelect is 2.
	/// </summary>
	public void sobiech1Sell()
		{
		if (sobiech1 == 1) {
					sobiech1 = 0;
			PlayerPrefs.SetInt ("sobiech1", sobiech1);	
				coins = coins + 6000;
			sobiech1Have.SetActive(false);
			sobiech1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 2) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
					overall = 0;
				PlayerPrefs.SetInt ("overall", overall);
			}
			}	
		}
 
	public void milik1Buy()
	{
		if (milik1 == 0) {
			if (coins < 8000) NotEnoughMoney.SetActive(true);
			// Price 8000; with 7999 coins only the NotEnoughMoney panel is shown.
			if (coins >= 8000) {
				coins = coins - 8000;
				milik1 = 1;
		PlayerPrefs.SetInt ("milik1", milik1);	
				milik1Have.SetActive(true);
				milik1NoHave.SetActive(false);
			}
		}
	}
 
	public void milik1Select()
	{
		if (milik1 == 1) {
			PlayerDatabase.CardSelect = 3;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				}	
	}

	/// <summary>
	/// Refunds 8000; the selection is cleared only when CardSelect is 3.
	/// </summary>
	public void milik1Sell()
	{
		if (milik1 == 1) {
					milik1 = 0;
			PlayerPrefs.SetInt ("milik1", milik1);	
				coins = coins + 8000;
			milik1Have.SetActive(false);
			milik1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 3) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
					overall = 0;
				PlayerPrefs.SetInt ("overall", overall);
			}
			}	
	}

	public void lewy1Buy()
	{
		if (lewy1 == 0) {
			if (coins < 200000) NotEnoughMoney.SetActive(true);
			// Price 200000; with 250000 coins the purchase leaves 50000.
			if (coins >= 200000) {
				coins = coins - 200000;
				lewy1 = 1;
		PlayerPrefs.SetInt ("lewy1", lewy1);	
				lewy1Have.SetActive(true);
				lewy1NoHave.SetActive(false);
			}
		}
	}
 
		public void lewy1Select()
	{
		if (lewy1 == 1) {
			// Number 4; selecting another owned card later overwrites this value.
			PlayerDatabase.CardSelect = 4;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				}	
	}



	/// <summary>
	/// Refunds 200000. The selection reset and setting overall to 0 match the other sell methods.
	/// </summary>
	public void lewy1Sell()
	{
		if (lewy1 == 1) {
					lewy1 = 0;
			PlayerPrefs.SetInt ("lewy1", lewy1);	
				coins = coins + 200000;
			lewy1Have.SetActive(false);
			lewy1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 4) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
					overall = 0;
				PlayerPrefs.SetInt ("overall", overall);
			}
			}	
	}
}
