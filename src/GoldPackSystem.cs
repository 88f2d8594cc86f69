/*
 * Runs a one-slot gold card pack that can be bought with points or coins, sold back for coins, or
 * opened for a random card. The slot lives in an int field and is mirrored to the PlayerPrefs key
 * "PackGoldSave". Start restores the slot from that key and shows the pack objects again. Buying
 * deducts from static balances on CardsFunction, fills the slot and saves it; selling pays coins
 * and empties it. Opening empties the slot, rolls a number and, for certain rolls, shows a card
 * object and sets and saves that card's ownership flag on another class.
 */
using UnityEngine;

[System.Serializable]
public class GoldPackSystem : MonoBehaviour {

	public GameObject PackOpenNotPlayerInPack;

	public GameObject PackOpenPlayerHasBeenInPack;

	public GameObject CannotBuyPack;

	/// <summary>
	/// Slot state: 0 means no pack is held and 1 means one is held. Buy, sell and open all branch
	/// on this value, and Start reloads it from the save key.
	/// </summary>
	public int PackBuyedGold;

	public GameObject NotEnoughMoney;

	/// <summary>
	/// Last roll, written by RandomTest and GoldPackOpen. GoldPackOpen compares it against fixed
	/// values to pick a card.
	/// </summary>
	public int RandomNumbers;

	public GameObject GoldPack;

	public GameObject QuickGoldPack;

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

	public GameObject  sinclair1;

	public GameObject lacazzet1;

	public GameObject ibrahimovic1;

	public GameObject  jedinak1;

	public GameObject donovanMovember;

	public GameObject klichMovember;

	public GameObject aduriz1MOTM;

	public GameObject LewandowskiTOTG;

	public GameObject MessiTOTG;

	public GameObject GriezmannTOTG;

	public GameObject messiTOTY;
	public GameObject ramosTOTY;

	/// <summary>
	/// Saved copy of the slot. Every method that changes PackBuyedGold sets this to the same value
	/// and writes it to PlayerPrefs, so the two stay equal after any call.
	/// </summary>
	public int PackGoldSave;


	// Use this for initialization
	public virtual void  Start (){
		// GetInt returns 0 for a missing key, so a first run starts with an empty slot and leaves
		// the pack objects as they were placed in the scene.
		PackBuyedGold = PlayerPrefs.GetInt ("PackGoldSave");
		PackGoldSave = PlayerPrefs.GetInt ("PackGoldSave");
		if (PackGoldSave == 1){


			GoldPack.SetActive (true);
			QuickGoldPack.SetActive (true);
		}
	}



	public virtual void  RandomTest (){
		// Int Random.Range excludes the upper bound, so this gives 0 to 45. It only stores the
		// value and reveals no card.
		RandomNumbers = Random.Range (0, 46);

	}


	public virtual void  RestartScene (){

		// Reloading the active scene runs Start again, which rebuilds pack visibility from the
		// saved key. The balances are static fields and are not reset by the reload.
		Application.LoadLevel (Application.loadedLevel);
	}

	/// <summary>
	/// Only slot values 0 and 1 are handled; any other value makes the call do nothing.
	/// </summary>
	public virtual void  GoldPackBuyForPoints (){
		if (PackBuyedGold == 0) {
			// The two checks are complementary on an unchanged balance, so exactly one fires.
			// Example: 199 points shows NotEnoughMoney, while 200 points drops to 0 and fills the
			// slot.
			if(CardsFunction.points < 200)
				NotEnoughMoney.SetActive(true);
			if(CardsFunction.points >= 200){
				CardsFunction.points -= 200;
				GoldPack.SetActive (true);
				PackBuyedGold = 1;
				PackGoldSave = 1;
				// Saved in the same step that fills the slot, so Start shows the pack again after
				// a reload.
				PlayerPrefs.SetInt ("PackGoldSave", PackGoldSave);
				QuickGoldPack.SetActive (true);

			}
		}
		else if (PackBuyedGold == 1)
			CannotBuyPack.SetActive (true);

	}
	/// <summary>
	/// Same flow as the points purchase, priced at 30000 coins: 29999 coins shows NotEnoughMoney,
	/// and 30000 coins leaves 0.
	/// </summary>
	public virtual void  GoldPackBuy (){
		if (PackBuyedGold == 0) {
		if(CardsFunction.coins < 30000)
			NotEnoughMoney.SetActive(true);
		if(CardsFunction.coins >= 30000){
				CardsFunction.coins -= 30000;
				GoldPack.SetActive (true);
			PackBuyedGold = 1;
				PackGoldSave = 1;
				PlayerPrefs.SetInt ("PackGoldSave", PackGoldSave);
				QuickGoldPack.SetActive (true);
		
			}
		}
		else if (PackBuyedGold == 1)
			CannotBuyPack.SetActive (true);
			} 
	/// <summary>
	/// Credits 40000 coins for a held pack and clears the saved flag, so the pack does not reappear
	/// after a reload.
	/// </summary>
	public virtual void  GoldPackSell (){

		// The credit does not depend on which buy method filled the slot, so a pack bought with
		// 200 points also yields 40000 coins.
		if (PackBuyedGold == 1) {
			CardsFunction.coins += 40000;
			GoldPack.SetActive (false);
			PackBuyedGold = 0;
			PackGoldSave = 0;
			PlayerPrefs.SetInt ("PackGoldSave", PackGoldSave);
			QuickGoldPack.SetActive (false);
		}

	}	
	public virtual void  GoldPackOpen (){
		// Int Random.Range gives 0 to 49. Nothing checks that a pack is held, so every call rolls,
		// empties the slot and may grant a card.
		RandomNumbers = Random.Range (0, 50);
		
		
		// The slot is emptied and saved before any reward, so a reload after opening never shows
		// this pack again.
		PackBuyedGold = 0;
		GoldPack.SetActive (false);
		PackGoldSave = 0;
		PlayerPrefs.SetInt ("PackGoldSave", PackGoldSave);
		QuickGoldPack.SetActive (false);
		
		// Random.Range never returns a negative here, so this object is activated on every open,
		// including rolls that also reveal a card below.
		if (RandomNumbers >= 0)
			PackOpenNotPlayerInPack.SetActive (true);
		// Each matching roll shows the hit panel and one card object, then sets that card's static
		// flag to 1 and saves it under its own key. Landing on a card that is already owned writes
		// 1 again and changes nothing. Of the 50 possible rolls, 28 reveal a card: the odd numbers
		// 1 to 15, the even numbers 16 to 48, and 43, 45 and 49. The rest reveal nothing.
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
		if (RandomNumbers == 16) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			young1.SetActive (true);
			
			England.young1 = 1;
			PlayerPrefs.SetInt ("young1", England.young1);
			
		}
		
		if (RandomNumbers == 18) {
			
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
		// The checks are independent ifs on distinct values, so their order does not matter; 49
		// sits here but is the highest possible roll.
		if (RandomNumbers == 49) {
			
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

		

		if (RandomNumbers == 42) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			aduriz1MOTM.SetActive (true);
			
			SpecialCards2.aduriz1MOTM = 1;
			PlayerPrefs.SetInt ("aduriz1MOTM", SpecialCards2.aduriz1MOTM);
			
		}

		if (RandomNumbers == 44) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			LewandowskiTOTG.SetActive (true);
			
			// Field and key names differ from the object name here: LewandowskiTOTG sets
			// SpecialCards3.lewandowski3TOTG and saves it under "lewandowski3TOTG". Rolls 43 and
			// 45 follow the same pattern.
			SpecialCards3.lewandowski3TOTG = 1;
			PlayerPrefs.SetInt ("lewandowski3TOTG", SpecialCards3.lewandowski3TOTG);
			
		}
		if (RandomNumbers == 43) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			MessiTOTG.SetActive (true);
			
			SpecialCards3.Messi3TOTG = 1;
			PlayerPrefs.SetInt ("Messi3TOTG", SpecialCards3.Messi3TOTG);
			
		}
		if (RandomNumbers == 45) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			GriezmannTOTG.SetActive (true);
			
			SpecialCards3.Griezmann3TOTG = 1;
			PlayerPrefs.SetInt ("Griezmann3TOTG", SpecialCards3.Griezmann3TOTG);
			
		}
		if (RandomNumbers == 46) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			messiTOTY.SetActive (true);
			
			// Rolls 46 and 48 set flags on SpecialCards4, each saved under a key equal to its
			// field name.
			SpecialCards4.messiTOTY = 1;
			PlayerPrefs.SetInt ("messiTOTY", SpecialCards4.messiTOTY);
			
		}
		if (RandomNumbers == 48) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			ramosTOTY.SetActive (true);
			
			SpecialCards4.ramosTOTY = 1;
			PlayerPrefs.SetInt ("ramosTOTY", SpecialCards4.ramosTOTY);
			
		}


	}
}
