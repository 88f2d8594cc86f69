/*
 * Manages buying, choosing and selling four Brazil cards through static ownership flags, each
 * saved in PlayerPrefs under its own field name. When the object starts, the flags are loaded and
 * each card's owned or not-owned object is shown. A Buy method deducts a fixed price from
 * CardsFunction.coins and sets its flag. The matching Select method puts the card's id into
 * PlayerDatabase.CardSelect, and the matching Sell method clears the flag and pays coins back. A
 * card has to be owned before Select or Sell does anything.
 */
using UnityEngine;

[System.Serializable]
public class Brazil : MonoBehaviour
{
	/// <summary>
	/// Static flag shared by all instances: 1 means the card is owned, 0 means it is not.
	/// </summary>
	static public int bernardo1;
	public GameObject bernardo1Have;
	public GameObject bernardo1NoHave;
	static public int silva1;
	public GameObject silva1Have;
	public GameObject silva1NoHave;
	static public int jonas1;
	public GameObject jonas1Have;
	public GameObject jonas1NoHave;
	static public int neymar1;
	public GameObject neymar1Have;
	public GameObject neymar1NoHave;
	/// <summary>
	/// Shown by any Buy method that finds too few coins; nothing here hides it.
	/// </summary>
	public GameObject NotEnoughMoney1;


	
	void Start (){
		
		// A key that has never been set returns 0, so all four cards start out as not owned.
		neymar1 = PlayerPrefs.GetInt ("neymar1");
		bernardo1 = PlayerPrefs.GetInt ("bernardo1");
		silva1 = PlayerPrefs.GetInt ("silva1");
		jonas1 = PlayerPrefs.GetInt ("jonas1");
		
		
		// Values other than 0 or 1 match neither test and change no visibility.
		if (neymar1 == 1) {
			neymar1Have.SetActive(true);
			neymar1NoHave.SetActive(false);
		}
		if (neymar1 == 0) {
			neymar1Have.SetActive(false);
			neymar1NoHave.SetActive(true);
		}
		
		
		
		if (bernardo1 == 1) {
			bernardo1Have.SetActive(true);
			bernardo1NoHave.SetActive(false);
		}
		if (bernardo1 == 0) {
			bernardo1Have.SetActive(false);
			bernardo1NoHave.SetActive(true);
		}
		
		if (silva1 == 1){
			silva1Have.SetActive(true);
			silva1NoHave.SetActive(false);
		}
		if (silva1 == 0){
			silva1Have.SetActive(false);
			silva1NoHave.SetActive(true);
		}
		
		if (jonas1 == 1){
			jonas1Have.SetActive(true);
			jonas1NoHave.SetActive(false);
		}
		if (jonas1 == 0){
			jonas1Have.SetActive(false);
			jonas1NoHave.SetActive(true);
		}
		
		
	}
	
	public void Bra_bernardo1Buy(){
		if (bernardo1 == 0) {
			// At 1000 coins the purchase succeeds and leaves 0; at 999 only the warning shows.
			// Once the card is owned, further calls do nothing.
			if (CardsFunction.coins<1000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=1000){
				CardsFunction.coins-=1000;
				bernardo1 = 1;
				PlayerPrefs.SetInt ("bernardo1", bernardo1);
				bernardo1Have.SetActive(true);
				bernardo1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bra_bernardo1Select(){
		if (bernardo1 == 1) {
			// Ids 33 to 36 identify this class's cards. The id is saved immediately, and overall
			// stays unchanged.
			PlayerDatabase.CardSelect = 33;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	/// <summary>
	/// Refunds the full 1000. If this card was selected, it then clears the selection and overall
	/// and saves both as 0.
	/// </summary>
	public void Bra_bernardo1Sell(){
		if (bernardo1 == 1) {
			bernardo1 = 0;
			PlayerPrefs.SetInt ("bernardo1", bernardo1);
			CardsFunction.coins += 1000;		
			bernardo1Have.SetActive(false);
			bernardo1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 33) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bra_silva1Buy(){
		if (silva1 == 0) {
			if (CardsFunction.coins<6000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=6000){
				CardsFunction.coins-=6000;
				silva1 = 1;
				PlayerPrefs.SetInt ("silva1", silva1);
				silva1Have.SetActive(true);
				silva1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bra_silva1Select(){
		if (silva1 == 1) {
			PlayerDatabase.CardSelect = 34;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bra_silva1Sell(){
		if (silva1 == 1) {
			silva1 = 0;
			PlayerPrefs.SetInt ("silva1", silva1);
			CardsFunction.coins += 6000;		
			silva1Have.SetActive(false);
			silva1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 34) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bra_jonas1Buy(){
		if (jonas1 == 0) {
			// 67000 is taken here, and Bra_jonas1Sell returns the same 67000.
			if (CardsFunction.coins<67000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=67000){
				CardsFunction.coins-=67000;
				jonas1 = 1;
				PlayerPrefs.SetInt ("jonas1", jonas1);
				jonas1Have.SetActive(true);
				jonas1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bra_jonas1Select(){
		if (jonas1 == 1) {
			PlayerDatabase.CardSelect = 35;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bra_jonas1Sell(){
		if (jonas1 == 1) {
			jonas1 = 0;
			PlayerPrefs.SetInt ("jonas1", jonas1);
			CardsFunction.coins += 67000;		
			jonas1Have.SetActive(false);
			jonas1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 35) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Bra_neymar1Buy(){
		if (neymar1 == 0) {
			if (CardsFunction.coins<2000000)NotEnoughMoney1.SetActive (true);	
			// Needs at least 2000000 coins; any smaller balance only shows the warning.
			if (CardsFunction.coins>=2000000){
				CardsFunction.coins-=2000000;
				neymar1 = 1;
				PlayerPrefs.SetInt ("neymar1", neymar1);
				neymar1Have.SetActive(true);
				neymar1NoHave.SetActive(false);
			}
		}
	}
	
	public void Bra_neymar1Select(){
		if (neymar1 == 1) {
			PlayerDatabase.CardSelect = 36;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Bra_neymar1Sell(){
		if (neymar1 == 1) {
			neymar1 = 0;
			PlayerPrefs.SetInt ("neymar1", neymar1);
			// Pays back 1000000, half of the 2000000 charged by Bra_neymar1Buy, while the other
			// three cards refund their full price.
			CardsFunction.coins += 1000000;		
			neymar1Have.SetActive(false);
			neymar1NoHave.SetActive(true);
			// Only a selection pointing at id 36 is reset, so any other chosen card and its
			// overall remain.
			if (PlayerDatabase.CardSelect == 36) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
}
