/*
 * Runs a one-slot Halloween card pack that is bought for coins, refunded, or opened for a random
 * card. The slot lives in PackBuyedHalloween and is mirrored to the PlayerPrefs key
 * "PackHalloweenSave". Start restores the slot from that key and shows the pack object again.
 * Buying takes 30000 coins from the static balance on CardsFunction and selling returns them.
 * Opening empties the slot before rolling, and a matching roll reveals a card and sets and saves
 * its flag on a country class or on HalloweenCards. This pack has no quick-open object and no
 * points purchase.
 */
using UnityEngine;

[System.Serializable]
public class HalloweenPackSystem : MonoBehaviour {

	public GameObject PackOpenNotPlayerInPack;

	public GameObject PackOpenPlayerHasBeenInPack;

	public GameObject CannotBuyPack;

	/// <summary>
	/// 0 means no pack is held and 1 means one is held; buy, sell and open branch on this value.
	/// </summary>
	public int PackBuyedHalloween;

	public GameObject NotEnoughMoney;

	public int RandomNumbers;

	public GameObject HalloweenPack;




	public GameObject  milik1;

	public GameObject  lewy1;

	public GameObject aguero1;

	public GameObject messi1;

	public GameObject debruyne1;

	public GameObject hazard1;

	public GameObject jonas1;

	public GameObject neymar1;


	public GameObject young1;

	public GameObject rooney1;

	public GameObject  payet1;

	public GameObject pogba1;

	public GameObject  muller1;

	public GameObject reus1;

	public GameObject  totti1;

	public GameObject marchisio1;

	public GameObject quaresma1;

	public GameObject ronaldo1;

	public GameObject  Alonso1;

	public GameObject Iniesta1;

	public GameObject vilhena1;

	public GameObject  robben1;

	public GameObject Costa1;

	public GameObject Pirlo1;

	public GameObject Mor1;

	/// <summary>
	/// Saved copy of the slot. Every method that changes PackBuyedHalloween sets this to the same
	/// value and writes it to PlayerPrefs.
	/// </summary>
	public int PackHalloweenSave;


	// Use this for initialization
	public virtual void  Start (){
		// The counter and the saved flag are both read from the key that a purchase saves. Only the
		// saved flag controls whether the pack object is shown.
		PackBuyedHalloween = PlayerPrefs.GetInt ("PackHalloweenSave");
		PackHalloweenSave = PlayerPrefs.GetInt ("PackHalloweenSave");
		// A missing key reads as 0, so on a first run the pack object stays as it was placed in
		// the scene.
		if (PackHalloweenSave == 1)
			
			HalloweenPack.SetActive (true);
	}




	public virtual void  RandomTest (){
		// Gives 0 to 49 and only stores it; HalloweenPackOpen draws its own roll.
		RandomNumbers = Random.Range (0, 50);
	}


	public virtual void  RestartScene (){

		// Reloading the scene runs Start again, which rebuilds pack visibility from the saved key.
		// The static coin balance is left untouched.
		Application.LoadLevel (Application.loadedLevel);
	}
	public virtual void  HalloweenPackBuy (){
		// Slot values other than 0 and 1 fall through both branches and do nothing.
		if (PackBuyedHalloween == 0) {
		// Exactly one of the two balance checks fires: 29999 coins shows NotEnoughMoney, and 30000
		// coins pays and leaves 0.
		if(CardsFunction.coins < 30000)
			NotEnoughMoney.SetActive(true);
		if(CardsFunction.coins >= 30000){
				CardsFunction.coins -= 30000;
				HalloweenPack.SetActive (true);
			PackBuyedHalloween = 1;
				PackHalloweenSave = 1;
				// Written together with the slot so that a reload restores the bought pack.
				PlayerPrefs.SetInt ("PackHalloweenSave", PackHalloweenSave);
			
			}
		}
		else if (PackBuyedHalloween == 1)
			CannotBuyPack.SetActive (true);
	}
	/// <summary>
	/// Refunds the full 30000 coins for a held pack and clears the saved flag so the pack stays
	/// hidden after a reload.
	/// </summary>
	public virtual void  HalloweenPackSell (){

		// Does nothing when no pack is held, so repeated calls cannot credit twice.
		if (PackBuyedHalloween == 1) {
			CardsFunction.coins += 30000;
			HalloweenPack.SetActive (false);
			PackBuyedHalloween = 0;
			PackHalloweenSave = 0;
			PlayerPrefs.SetInt ("PackHalloweenSave", PackHalloweenSave);
		}
	}	
	
	
	public virtual void  HalloweenPackOpen (){
		// Int Random.Range excludes 51, giving 0 to 50. No held-pack check is made, so every call
		// rolls and empties the slot.
		RandomNumbers = Random.Range (0, 51);

		// The slot is cleared and saved before the reward, so a reload after opening shows no
		// pack.
		PackBuyedHalloween = 0;
		HalloweenPack.SetActive (false);
		PackHalloweenSave = 0;
		PlayerPrefs.SetInt ("PackHalloweenSave", PackHalloweenSave);
		
		
		// Always true for this range, so this object appears on every open, including rolls that
		// also reveal a card.
		if (RandomNumbers >= 0)
			PackOpenNotPlayerInPack.SetActive (true);
		// Each match shows the hit panel and one card object, then sets that card's flag to 1 and
		// saves it; a card already owned just stays at 1. Of the 51 possible rolls, 25 reveal a
		// card: the odd numbers 1 to 19, the even numbers 20 to 44, and 2 and 50.
		if (RandomNumbers == 1) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			milik1.SetActive (true);
			
			CardsFunction.milik1 = 1;
			PlayerPrefs.SetInt ("milik1", CardsFunction.milik1);
			
			
		}
		
		if (RandomNumbers == 3) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			lewy1.SetActive (true);
			
			CardsFunction.lewy1 = 1;
			PlayerPrefs.SetInt ("lewy1", CardsFunction.lewy1);
			
		}
		
		if (RandomNumbers == 5) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			aguero1.SetActive (true);
			
			Argentina.aguero1 = 1;
			PlayerPrefs.SetInt ("aguero1", Argentina.aguero1);
			
		}
		
		if (RandomNumbers == 7) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			messi1.SetActive (true);
			
			Argentina.messi1 = 1;
			PlayerPrefs.SetInt ("messi1", Argentina.messi1);
		}
		if (RandomNumbers == 9) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			debruyne1.SetActive (true);
			
			Belgium.debruyne1 = 1;
			PlayerPrefs.SetInt ("debruyne1", Belgium.debruyne1);
			
		}
		
		if (RandomNumbers == 11) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			hazard1.SetActive (true);
			
			Belgium.hazard1 = 1;
			PlayerPrefs.SetInt ("hazard1", Belgium.hazard1);
			
		}
		
		if (RandomNumbers == 13) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			jonas1.SetActive (true);
			
			Brazil.jonas1 = 1;
			PlayerPrefs.SetInt ("jonas1", Brazil.jonas1);
		}
		if (RandomNumbers == 15) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			neymar1.SetActive (true);
			
			Brazil.neymar1 = 1;
			PlayerPrefs.SetInt ("neymar1", Brazil.neymar1);
		}
		// These two cards use rolls 17 and 19 here, while GoldPackSystem uses 16 and 18 for the
		// same cards.
		if (RandomNumbers == 17) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			young1.SetActive (true);
			
			England.young1 = 1;
			PlayerPrefs.SetInt ("young1", England.young1);
			
		}
		
		if (RandomNumbers == 19) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			rooney1.SetActive (true);
			
			England.rooney1 = 1;
			PlayerPrefs.SetInt ("rooney1", England.rooney1);
		}
		if (RandomNumbers == 20) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			payet1.SetActive (true);
			
			France.payet1 = 1;
			PlayerPrefs.SetInt ("payet1", France.payet1);
			
		}
		
		if (RandomNumbers == 22) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			pogba1.SetActive (true);
			
			France.pogba1 = 1;
			PlayerPrefs.SetInt ("pogba1", France.pogba1);
			
		}
		
		if (RandomNumbers == 24) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			muller1.SetActive (true);
			
			Germany.muller1 = 1;
			PlayerPrefs.SetInt ("muller1", Germany.muller1);
			
		}
		
		if (RandomNumbers == 26) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			reus1.SetActive (true);
			
			Germany.reus1 = 1;
			PlayerPrefs.SetInt ("reus1", Germany.reus1);
			
		}
		if (RandomNumbers == 28) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			totti1.SetActive (true);
			
			Italy.totti1 = 1;
			PlayerPrefs.SetInt ("totti1", Italy.totti1);
		}
		if (RandomNumbers == 30) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			marchisio1.SetActive (true);
			
			Italy.marchisio1 = 1;
			PlayerPrefs.SetInt ("marchisio1", Italy.marchisio1);
		}
		if (RandomNumbers == 32) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			quaresma1.SetActive (true);
			
			Portugal.quaresma1 = 1;
			PlayerPrefs.SetInt ("quaresma1", Portugal.quaresma1);
		}
		// 50 is the highest roll this range can produce.
		if (RandomNumbers == 50) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			ronaldo1.SetActive (true);
			
			Portugal.ronaldo1 = 1;
			PlayerPrefs.SetInt ("ronaldo1", Portugal.ronaldo1);
		}
		if (RandomNumbers == 34) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Alonso1.SetActive (true);
			
			Spain.Alonso1 = 1;
			PlayerPrefs.SetInt ("Alonso1", Spain.Alonso1);
		}
		if (RandomNumbers == 36) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Iniesta1.SetActive (true);
			
			Spain.Iniesta1 = 1;
			PlayerPrefs.SetInt ("Iniesta1", Spain.Iniesta1);
		}
		if (RandomNumbers == 38) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			vilhena1.SetActive (true);
			
			Netherlands.vilhena1 = 1;
			PlayerPrefs.SetInt ("vilhena1", Netherlands.vilhena1);
		}
		if (RandomNumbers == 40) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			robben1.SetActive (true);
			
			Netherlands.robben1 = 1;
			PlayerPrefs.SetInt ("robben1", Netherlands.robben1);
			
		}
		// Rolls 42, 44 and 2 grant the cards whose flags live on HalloweenCards, each saved under
		// a key equal to its field name.
		if (RandomNumbers == 42) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Costa1.SetActive (true);
			
			HalloweenCards.Costa1 = 1;
			PlayerPrefs.SetInt ("Costa1", HalloweenCards.Costa1);
		}
		if (RandomNumbers == 44) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Pirlo1.SetActive (true);
			
			HalloweenCards.Pirlo1 = 1;
			PlayerPrefs.SetInt ("Pirlo1", HalloweenCards.Pirlo1);
		}
		if (RandomNumbers == 2) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Mor1.SetActive (true);
			
			HalloweenCards.Mor1 = 1;
			PlayerPrefs.SetInt ("Mor1", HalloweenCards.Mor1);
		}
	}
}
