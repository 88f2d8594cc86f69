/*
 * Runs a one-slot silver pack that can be bought with 100 points or 10000 coins, refunded for
 * coins, or opened for a random card. PackBuyed holds the slot and is mirrored to the PlayerPrefs
 * key "PackSilverSave". Start restores the slot and shows both pack objects again, and every slot
 * change shows or hides the two together. Opening empties and saves the slot, rolls 0 to 24, and
 * on a matching roll reveals a card and sets and saves its flag on a country class or
 * CardsFunction.
 */
using UnityEngine;

[System.Serializable]
public class SilverPackSystem : MonoBehaviour {
	
	public GameObject PackOpenNotPlayerInPack;
	
	public GameObject PackOpenPlayerHasBeenInPack;
	
	public GameObject CannotBuyPack;

	/// <summary>
	/// 0 means empty and 1 means a pack is held; any other value makes buy and sell do nothing.
	/// </summary>
	public int PackBuyed;
	
	public GameObject NotEnoughMoney;
	
	public int RandomNumbers;

	public GameObject SilverPack;

	public GameObject QuicOpenSilverPack;

	public GameObject locelso1;

	public GameObject bakkali1;

	public GameObject silva1;

	public GameObject thorne1;

	public GameObject privat1;

	public GameObject kimmich1;

	public GameObject Garcia1;

	public GameObject masina1;

	public GameObject POR_silva1;

	public GameObject sobiech1;

	public GameObject gladon1;

	public int PackSilverSave;




	
	// Use this for initialization
	public virtual void  Start (){
		// A missing key reads as 0, which gives an empty slot on a first run.
		PackBuyed = PlayerPrefs.GetInt ("PackSilverSave");
		PackSilverSave = PlayerPrefs.GetInt ("PackSilverSave");
		if (PackSilverSave == 1){
			
			
			SilverPack.SetActive (true);
			QuicOpenSilverPack.SetActive (true);
		}
	}
	
	public virtual void  RandomTest (){
		
		// Gives 0 to 24, the same range SilverPackOpen draws from, and only stores it.
		RandomNumbers = Random.Range (0, 25);
		
	}
	
	
	public virtual void  RestartScene (){
		
		// Reloading runs Start again and restores pack visibility from the saved key.
		Application.LoadLevel (Application.loadedLevel);
	}
	
	public virtual void  SilverPackBuyForPoints (){
		
		
		if (PackBuyed == 0) {
			// Exactly one of the two checks fires: 99 points shows NotEnoughMoney, and 100 points
			// pays and leaves 0.
			if(CardsFunction.points < 100)
				NotEnoughMoney.SetActive(true);
			if(CardsFunction.points >= 100){
				CardsFunction.points -= 100;
				SilverPack.SetActive (true);
				PackBuyed = 1;
				PackSilverSave = 1;
				PlayerPrefs.SetInt ("PackSilverSave", PackSilverSave);
				QuicOpenSilverPack.SetActive (true);
				
			}
		}
		else if (PackBuyed == 1)
			CannotBuyPack.SetActive (true);
	}
	public virtual void  SilverPackBuy (){
		if (PackBuyed == 0) {
			// Same flow priced at 10000 coins: 9999 coins shows NotEnoughMoney, and 10000 coins
			// leaves 0.
			if(CardsFunction.coins < 10000)
				NotEnoughMoney.SetActive(true);
			if(CardsFunction.coins >= 10000){
				CardsFunction.coins -= 10000;
				SilverPack.SetActive (true);
				PackBuyed = 1;
				PackSilverSave = 1;
				PlayerPrefs.SetInt ("PackSilverSave", PackSilverSave);
				QuicOpenSilverPack.SetActive (true);
				
			}
		}
		else if (PackBuyed == 1)
			CannotBuyPack.SetActive (true);
	} 
	/// <summary>
	/// Refunds exactly the 10000-coin price for a held pack and clears the saved flag.
	/// </summary>
	public virtual void  SilverPackSell (){
		
		if (PackBuyed == 1) {
			CardsFunction.coins += 10000;
			SilverPack.SetActive (false);
			PackBuyed = 0;
			PackSilverSave = 0;
			PlayerPrefs.SetInt ("PackSilverSave", PackSilverSave);
			QuicOpenSilverPack.SetActive (false);
		}
	}	
	public virtual void  SilverPackOpen (){
		// No held-pack check is made, so every call empties the slot and rolls 0 to 24.
		RandomNumbers = Random.Range (0, 25);

		
		PackBuyed = 0;
		SilverPack.SetActive (false);
		PackSilverSave = 0;
		PlayerPrefs.SetInt ("PackSilverSave", PackSilverSave);
		QuicOpenSilverPack.SetActive (false);
		
		// Always true, so this object shows on every open, including rolls that also reveal a
		// card.
		if (RandomNumbers >= 0)
			PackOpenNotPlayerInPack.SetActive (true);
		
		// 11 of the 25 possible rolls reveal a card: the odd numbers 1 to 15 plus 16, 18 and 20. A
		// card that is already owned is just saved as 1 again.
		if (RandomNumbers == 1) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			locelso1.SetActive (true);
			
			Argentina.locelso1 = 1;
			PlayerPrefs.SetInt ("locelso1", Argentina.locelso1);
		}
		
		if (RandomNumbers == 3) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			bakkali1.SetActive (true);
			
			Belgium.bakkali1 = 1;
			PlayerPrefs.SetInt ("bakkali1", Belgium.bakkali1);
			
		}
		
		if (RandomNumbers == 5) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			silva1.SetActive (true);
			
			Brazil.silva1 = 1;
			PlayerPrefs.SetInt ("silva1", Brazil.silva1);
		}
		
		if (RandomNumbers == 7) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			thorne1.SetActive (true);
			
			England.thorne1 = 1;
			PlayerPrefs.SetInt ("thorne1", England.thorne1);
		}
		if (RandomNumbers == 9) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			privat1.SetActive (true);
			
			France.privat1 = 1;
			PlayerPrefs.SetInt ("privat1", France.privat1);
		}
		if (RandomNumbers == 11) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			kimmich1.SetActive (true);
			
			Germany.kimmich1 = 1;
			PlayerPrefs.SetInt ("kimmich1", Germany.kimmich1);
			
		}
		
		if (RandomNumbers == 13) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			Garcia1.SetActive (true);
			
			Spain.Garcia1 = 1;
			PlayerPrefs.SetInt ("Garcia1", Spain.Garcia1);
			
		}
		
		if (RandomNumbers == 15) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			masina1.SetActive (true);
			
			Italy.masina1 = 1;
			PlayerPrefs.SetInt ("masina1", Italy.masina1);
			
		}
		
		if (RandomNumbers == 16) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			POR_silva1.SetActive (true);
			
			// Saved under "POR_silva1" rather than the field name, which keeps it apart from
			// Brazil.silva1, saved under "silva1".
			Portugal.silva1 = 1;
			PlayerPrefs.SetInt ("POR_silva1", Portugal.silva1);
		}
		if (RandomNumbers == 18) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			sobiech1.SetActive (true);
			
			CardsFunction.sobiech1 = 1;
			PlayerPrefs.SetInt ("sobiech1", CardsFunction.sobiech1);
		}
		if (RandomNumbers == 20) {
			
			PackOpenPlayerHasBeenInPack.SetActive (true);
			gladon1.SetActive (true);
			
			Netherlands.gladon1 = 1;
			PlayerPrefs.SetInt ("gladon1", Netherlands.gladon1);
			
		}
	}
}
