/*
 * Keeps four purchasable cards in step with saved progress. Each card has an int flag, 0 for not
 * owned and 1 for owned, stored in PlayerPrefs under its own key and shown by a pair of objects,
 * one per state. Start loads the flags and sets those objects. Each card's Buy, Select and Sell
 * methods then read or change its flag, move a fixed price through CardsFunction.coins and write
 * PlayerDatabase.CardSelect.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Colombia : MonoBehaviour
{
	public static int guerra1;
	
	public GameObject guerra1Have;
	public GameObject guerra1NoHave;
	
	public static int zuniga1;
	
	public GameObject zuniga1Have;
	public GameObject zuniga1NoHave;
	
	public static int zapata1;
	
	public GameObject zapata1Have;
	public GameObject zapata1NoHave;
	
	public static int rodriguez1;
	
	public GameObject rodriguez1Have;
	public GameObject rodriguez1NoHave;


	/// <summary>
	/// Switched on by any of the four Buy methods when the coin total is below the card's price.
	/// </summary>
	public GameObject NotEnoughMoney1;
	
	void Start ()
	{
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run all
			// four cards start as not owned.
			rodriguez1 = PlayerPrefs.GetInt ("rodriguez1");
	guerra1 = PlayerPrefs.GetInt("guerra1");
	zuniga1 = PlayerPrefs.GetInt("zuniga1");
	zapata1 = PlayerPrefs.GetInt("zapata1");
	
	// The 1 and 0 cases are separate tests, so a stored value other than 0 or 1 leaves both
	// objects for that card as they are in the scene.
	if (rodriguez1 == (1)) {
				rodriguez1Have.SetActive (true);
				rodriguez1NoHave.SetActive (false);
		}
		if (rodriguez1 == (0)) {
				rodriguez1Have.SetActive (false);
				rodriguez1NoHave.SetActive (true);
		}
		if (guerra1 == (1))
		{	
			guerra1Have.SetActive(true);
			guerra1NoHave.SetActive(false);
		}
		if (guerra1 == (0))
		{	
			guerra1Have.SetActive(false);
			guerra1NoHave.SetActive(true);
		}
		if (zuniga1 == (1))
		{	
			zuniga1Have.SetActive(true);
			zuniga1NoHave.SetActive(false);
		}
		if (zuniga1 == (0))
		{	
			zuniga1Have.SetActive(false);
			zuniga1NoHave.SetActive(true);
		}
		if (zapata1 == (1))
		{	
			zapata1Have.SetActive(true);
			zapata1NoHave.SetActive(false);
		}
		if (zapata1 == (0))
		{	
			zapata1Have.SetActive(false);
			zapata1NoHave.SetActive(true);
		}
	
	}
	
	public void Col_guerra1Buy ()
	{
		// Runs only while the card is not owned, so a second call after buying can't charge the
		// price again.
		if (guerra1 == 0) {
		// The < and >= tests split every coin total, so exactly one branch runs: with 399 coins
		// only the message appears, while with 400 the total drops to 0 and the card becomes
		// owned.
		if (CardsFunction.coins < (400))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (400))
		{
			CardsFunction.coins -= 400;
			guerra1 = 1;
			
			PlayerPrefs.SetInt("guerra1",guerra1);
			
			guerra1Have.SetActive(true);
			guerra1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Col_guerra1Select ()
	{
		// An unowned card is ignored here, and the earlier selection stays as it was.
		if ( guerra1 == 1)
		{
		// The Sell method for this card tests CardSelect against this same 45, so the two numbers
		// must match.
		PlayerDatabase.CardSelect = 45;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Col_guerra1Sell ()
	{
			
				if ( guerra1 == 1)
				{
				guerra1 = 0;
				
			PlayerPrefs.SetInt("guerra1",guerra1);
				
				// The refund equals the buy price, so buying and then selling returns coins to
				// where they began, e.g. 1000 to 600 and back to 1000.
				CardsFunction.coins += 400;
				
				guerra1Have.SetActive(false);
				guerra1NoHave.SetActive(true);
				// The selection is cleared to 0 if it was this card. Overall is reset and saved as
				// well.
				if ( PlayerDatabase.CardSelect == 45)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	 
	
	public void Col_zuniga1Buy ()
	{
		if (zuniga1 == 0) {
		if (CardsFunction.coins < (3500))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (3500))
		{
			CardsFunction.coins -= 3500;
			zuniga1 = 1;
			
			PlayerPrefs.SetInt("zuniga1",zuniga1);
			
			zuniga1Have.SetActive(true);
			zuniga1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Col_zuniga1Select ()
	{
		if ( zuniga1 == 1)
		{
		PlayerDatabase.CardSelect = 46;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Col_zuniga1Sell ()
	{
			
				if ( zuniga1 == 1)
				{
				zuniga1 = 0;
				
			PlayerPrefs.SetInt("zuniga1",zuniga1);
				
				CardsFunction.coins += 3500;
				
				zuniga1Have.SetActive(false);
				zuniga1NoHave.SetActive(true);
				if ( PlayerDatabase.CardSelect == 46)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	 
	
	public void Col_zapata1Buy ()
	{
		if (zapata1== 0) {
		if (CardsFunction.coins < (8300))
			NotEnoughMoney1.SetActive(true);
		if (CardsFunction.coins >= (8300))
		{
			CardsFunction.coins -= 8300;
			zapata1 = 1;
			
			PlayerPrefs.SetInt("zapata1",zapata1);
			
			zapata1Have.SetActive(true);
			zapata1NoHave.SetActive(false);
		}
		}

	
	}
	
	public void Col_zapata1Select ()
	{
		if ( zapata1 == 1)
		{
		PlayerDatabase.CardSelect = 47;
		PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Col_zapata1Sell ()
	{
			
				if ( zapata1 == 1)
				{
				zapata1 = 0;
				
			PlayerPrefs.SetInt("zapata1",zapata1);
				
				CardsFunction.coins += 8300;
				
				zapata1Have.SetActive(false);
				zapata1NoHave.SetActive(true);
				if ( PlayerDatabase.CardSelect == 47)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	
	 
	
	public void Col_rodriguez1Buy ()
	{
			// Same gate as the other cards at 200000: 199999 coins only shows the message, while
			// 250000 leaves 50000 and marks the card owned.
			if (rodriguez1 == 0) {
			if (CardsFunction.coins < (200000))
			NotEnoughMoney1.SetActive (true);
			if (CardsFunction.coins >= (200000)) {
				CardsFunction.coins -= 200000;
				rodriguez1 = 1;
			
				PlayerPrefs.SetInt ("rodriguez1", rodriguez1);
			
				rodriguez1Have.SetActive (true);
				rodriguez1NoHave.SetActive (false);
		}
		}
	
	}
	
	public void Col_rodriguez1Select ()
	{
		if ( rodriguez1 == 1)
		{
			PlayerDatabase.CardSelect = 48;
			PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
		}
		
	}
	
	public void Col_rodriguez1Sell ()
	{
			
				if ( rodriguez1 == 1)
				{
				rodriguez1 = 0;
				
			PlayerPrefs.SetInt("rodriguez1",rodriguez1);
				
				CardsFunction.coins += 200000;
				
				rodriguez1Have.SetActive(false);
				rodriguez1NoHave.SetActive(true);
				if ( PlayerDatabase.CardSelect == 48)
				{
					PlayerDatabase.CardSelect = 0;
					PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
				
					CardsFunction.overall = 0;PlayerPrefs.SetInt("overall",CardsFunction.overall);
				}
				}
	}
	
	
	
}
