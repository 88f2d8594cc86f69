/*
 * Runs the shop's pack buttons: a paid pack checks CardsFunction.coins against its price, takes
 * the price, shows the pack object and sets its card flags to 1 in static fields and PlayerPrefs.
 * The free pack can be claimed once, and Start reads the saved FreePackStart flag so the button
 * stays hidden after a restart.
 */
using System;
using UnityEngine;

[Serializable]
public class CardPack : MonoBehaviour {

public GameObject NotEnoughMoney;
public GameObject FreePack;
public int FreePackStart;
public GameObject FreePackAlert;

//packs

public GameObject BroznePack;
public GameObject SilverPack;
public GameObject GoldPack;
public GameObject TOTW;

//inform-cards

public GameObject BalotelliInform1;
public GameObject CetnarskiInform1;
public GameObject ColcloughInform1;
public GameObject NagaiInform1;





public void Start () {

  // GetInt returns 0 for a key that was never saved, so a new profile starts with the free pack
  // available.
  FreePackStart = PlayerPrefs.GetInt("FreePackStart");

  if(FreePackStart == 1)
  {
  FreePack.SetActive(false);
  PlayerPrefs.SetInt("FreePackStart",FreePackStart);
  }
}

public void FreePackOpen () {

  if(FreePackStart == 1) FreePack.SetActive(false);

  // With the flag at 0 this branch hides the button, shows the alert and stores 1, so later calls
  // and later launches only hide the button.
  if(FreePackStart == 0){
    FreePack.SetActive(false);
    FreePackAlert.SetActive(true);
    FreePackStart = 1;
    PlayerPrefs.SetInt("FreePackStart",FreePackStart);
    Spain.Nunez1 = 1;
    PlayerPrefs.SetInt("Nunez1",Spain.Nunez1);
    }
  }

public void SilverPackOpen () {

// Only one of the two ifs runs, because the first just shows a panel and leaves the balance alone.
// For example, 7999 coins shows NotEnoughMoney, and 8000 buys the pack and leaves 0.
if(CardsFunction.coins < 8000) NotEnoughMoney.SetActive(true);

  if(CardsFunction.coins >= 8000){

    CardsFunction.coins -= 8000;
    SilverPack.SetActive(true);
    Spain.Garcia1 = 1;
    PlayerPrefs.SetInt("Garcia1",Spain.Garcia1);
    Portugal.silva1 = 1;
    PlayerPrefs.SetInt("POR_silva1",Portugal.silva1);
    Germany.kimmich1 =1;
    PlayerPrefs.SetInt("kimmich1",Germany.kimmich1);

}
}

public void GoldPackOpen () {

if(CardsFunction.coins < 80000) NotEnoughMoney.SetActive(true);

  if(CardsFunction.coins >= 80000){

    CardsFunction.coins -= 80000;
    GoldPack.SetActive(true);
    CardsFunction.milik1 = 1;
    PlayerPrefs.SetInt("milik1",CardsFunction.milik1);
    England.rooney1 = 1;
    PlayerPrefs.SetInt("rooney1",England.rooney1);
    Argentina.aguero1 =1;
    PlayerPrefs.SetInt("aguero1",Argentina.aguero1);

}
}

public void TOTWPackOpen () {

// Same pattern at 100000 coins; this pack also shows three card objects on top of the pack object.
if(CardsFunction.coins < 100000) NotEnoughMoney.SetActive(true);

  if(CardsFunction.coins >= 100000){

    CardsFunction.coins -= 100000;
    TOTW.SetActive(true);
    Inform1.NagaiInform1 = 1;
    PlayerPrefs.SetInt("NagaiInform1",Inform1.NagaiInform1);
    Inform1.BalotelliInform1 = 1;
    PlayerPrefs.SetInt("BalotelliInform1",Inform1.BalotelliInform1);
    Inform1.Cetnarski1Inform1 = 1;
    PlayerPrefs.SetInt("Cetnarski1Inform1",Inform1.Cetnarski1Inform1);
    CetnarskiInform1.SetActive(true);
    BalotelliInform1.SetActive(true);
    NagaiInform1.SetActive(true);

}
}
}
