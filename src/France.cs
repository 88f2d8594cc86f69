/*
 * Tracks ownership of four cards as static int flags, 1 meaning owned, each persisted through
 * PlayerPrefs under its own key and reflected by an owned object and a not-owned object. Start
 * loads the flags and sets the objects. Each card's Buy spends a fixed price from
 * CardsFunction.coins and sets its flag, and Sell pays the same price back and clears it. Select
 * stores the card's id, 17 to 20, in PlayerDatabase.CardSelect as long as the card is owned.
 * Selling the selected card also resets that selection and CardsFunction.overall.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class France : MonoBehaviour
{
	public static int raveloson1;
	
	public GameObject raveloson1Have;
	public GameObject raveloson1NoHave;
	
	public static int privat1;
	
	public GameObject privat1Have;
	public GameObject privat1NoHave;
	
	public static int payet1;
	
	public GameObject payet1Have;
	public GameObject payet1NoHave;

	public static int pogba1;
	
	public GameObject pogba1Have;
	public GameObject pogba1NoHave;

	
	/// <summary>
	/// Shown only by the Buy methods, when the coin total is under the price.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	void Start ()
	{
	
		// GetInt falls back to 0 when the key is absent, so nothing is owned until a Buy saves a
		// 1.
		pogba1 = PlayerPrefs.GetInt ("pogba1");
		raveloson1 = PlayerPrefs.GetInt ("raveloson1");
		privat1 = PlayerPrefs.GetInt("privat1");
		payet1 = PlayerPrefs.GetInt("payet1");
		
		// Values other than 0 and 1 fall through both tests and leave the objects untouched.
		if (pogba1 == (1)) {
			pogba1Have.SetActive (true);
			pogba1NoHave.SetActive (false);
		}
		if (pogba1 == (0)) {
			pogba1Have.SetActive (false);
			pogba1NoHave.SetActive (true);
		}
		if (raveloson1 == (1)) {
			raveloson1Have.SetActive (true);
			raveloson1NoHave.SetActive (false);
		}
		if (raveloson1 == (0)) {
			raveloson1Have.SetActive (false);
			raveloson1NoHave.SetActive (true);
		}
		if (privat1 == (1)) {
			privat1Have.SetActive (true);
			privat1NoHave.SetActive (false);
		}
		if (privat1 == (0)) {
			privat1Have.SetActive (false);
			privat1NoHave.SetActive (true);
		}
		if (payet1 == (1)) {
			payet1Have.SetActive(true);
			payet1NoHave.SetActive(false);
		}
		if (payet1 == (0)) {
			payet1Have.SetActive(false);
			payet1NoHave.SetActive(true);
		}
		
	}	
	
	public void Fra_pogba1Buy ()
	{
		// The flag guard stops an owned card from being bought twice.
		if (  pogba1 == 0 ) {
			// At 5000000 this is the highest price here: with 4999999 coins only the message
			// appears, while with 6000000 the total drops to 1000000 and the card is owned.
			if (CardsFunction.coins < (5000000))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (5000000)) {
				CardsFunction.coins -= 5000000;
				pogba1 = 1;
			
				PlayerPrefs.SetInt ("pogba1", pogba1);
			
				pogba1Have.SetActive (true);
				pogba1NoHave.SetActive (false);
			}
		}
	}

	public void Fra_pogba1Select ()
	{
		// Without ownership the call is a no-op and the old selection stays.
		if (pogba1 == 1) {
			PlayerDatabase.CardSelect = 20;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Fra_pogba1Sell ()
	{
		
		if (pogba1 == 1) {
			pogba1 = 0;
			
			PlayerPrefs.SetInt ("pogba1", pogba1);
			
			// Paying back exactly the buy price means a buy followed by a sell leaves coins
			// unchanged.
			CardsFunction.coins += 5000000;
			
			pogba1Have.SetActive (false);
			pogba1NoHave.SetActive (true);
			// The current selection is dropped when it is this card. Overall is zeroed and saved
			// along with it.
			if (PlayerDatabase.CardSelect == 20) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	 
	
	public void Fra_raveloson1Buy ()
	{
		if (raveloson1 == 0) {
		if (CardsFunction.coins < (600))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (600))
		{
			CardsFunction.coins -= 600;
			raveloson1 = 1;
			
			PlayerPrefs.SetInt("raveloson1",raveloson1);
			
			raveloson1Have.SetActive(true);
			raveloson1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Fra_raveloson1Select ()
	{
		if ( raveloson1 == 1)
		{
		// This card's Sell method compares against the same 17, so change both together.
		PlayerDatabase.CardSelect = 17;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Fra_raveloson1Sell ()
	{
			
				if ( raveloson1 == 1)
				{
				raveloson1 = 0;
				
			PlayerPrefs.SetInt("raveloson1",raveloson1);
				
				CardsFunction.coins += 600;
				
				raveloson1Have.SetActive(false);
				raveloson1NoHave.SetActive(true);
				// Only the card currently selected triggers the reset; selling any other leaves
				// the choice in place.
				if ( PlayerDatabase.CardSelect == 17)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	 
	
	public void Fra_privat1Buy ()
	{
		if (privat1 == 0 ) {
		if (CardsFunction.coins < (3600))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (3600))
		{
			CardsFunction.coins -= 3600;
			privat1 = 1;
			
			PlayerPrefs.SetInt("privat1",privat1);
			
			privat1Have.SetActive(true);
			privat1NoHave.SetActive(false);
		}
		}	

		}
	
	public void Fra_privat1Select ()
	{
		if ( privat1 == 1)
		{
		PlayerDatabase.CardSelect = 18;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Fra_privat1Sell ()
	{
			
				if ( privat1 == 1)
				{
				privat1 = 0;
				
			PlayerPrefs.SetInt("privat1",privat1);
				
				// 3600 matches the buy price, e.g. 5000 coins become 1400 on buying and 5000 again
				// on selling.
				CardsFunction.coins += 3600;
				
				privat1Have.SetActive(false);
				privat1NoHave.SetActive(true);
				if ( PlayerDatabase.CardSelect == 18)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	 
	
	public void Fra_payet1Buy ()
	{
		if (payet1 == 0) {
			if (CardsFunction.coins < (105000))
				NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (105000)) {
				CardsFunction.coins -= 105000;
				payet1 = 1;
			
				PlayerPrefs.SetInt ("payet1", payet1);
			
				payet1Have.SetActive (true);
				payet1NoHave.SetActive (false);
			}
		}
	}

	public void Fra_payet1Select ()
	{
		if (payet1 == 1) {
			PlayerDatabase.CardSelect = 19;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Fra_payet1Sell ()
	{
		
		if (payet1 == 1) {
			payet1 = 0;
			
			PlayerPrefs.SetInt ("payet1", payet1);
			
			CardsFunction.coins += 105000;
			
			payet1Have.SetActive (false);
			payet1NoHave.SetActive (true);
			// 19 pairs with this card's Select method; a mismatch would leave a sold card
			// selected.
			if (PlayerDatabase.CardSelect == 19) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
			
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
		
}
