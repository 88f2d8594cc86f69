/*
 * Manages the champions pack won in FUT Champions matches. Buying turns the PackWonChampions
 * reward flag into a held pack, which can then be sold for coins or opened for a random card. The
 * held state lives in PackBuyedChampions and is mirrored to the PackChampionsSave key, so Start
 * can show the pack again after a restart. Opening clears the held state first, then unlocks at
 * most one card by setting its static flag and PlayerPrefs key and showing its object.
 */
using System;
using UnityEngine;

[Serializable]
public class ChampionsPackSystem : MonoBehaviour {

public GameObject PackOpenNotPlayerInPack;
public GameObject PackOpenPlayerHasBeenInPack;
public GameObject CannotBuyPack;
public int PackBuyedChampions;
public GameObject NotEnoughMoney;
public int RandomNumbers;




public GameObject ChampionsPack;
public GameObject manotas1FUTChampions;
public GameObject gayle1FUTChampions;
public GameObject ronaldo1FUTChampions;
public GameObject donnarummaTOTW6;
public GameObject sanchez1TOTW7;
public GameObject BalotelliInform1;
public GameObject Cetnarski1Inform1;
public GameObject NagaiInform1;
public GameObject RonaldoTOTW1;
public GameObject grosickiTOTW6;
public GameObject ColcloughInform1;

//save

public int PackChampionsSave;


public void Start () {
PackBuyedChampions = PlayerPrefs.GetInt("PackChampionsSave");
PackChampionsSave = PlayerPrefs.GetInt("PackChampionsSave");
if(PackChampionsSave==1) ChampionsPack.SetActive(true);
}

public void RandomTest () {
  // Range with int arguments excludes the maximum, so this gives 0 to 45; the value is only
  // stored.
  RandomNumbers = UnityEngine.Random.Range(0,46);
}

public void RestartScene () {
  // Reloads the current scene, so this component's Start runs again and rereads the saved pack
  // state.
  Application.LoadLevel(Application.loadedLevel);
}

// The pack is the prize of a won champions match, so it is given once for each win.
public void ChampionsPackBuy () {
  // Setting the key back to 0 stops a second press from granting another pack until MatchScript
  // stores 1 again after the next win.
  if(PlayerPrefs.GetInt("PackWonChampions") == 1){
    ChampionsPack.SetActive(true);
    PackBuyedChampions = 1;
    PackChampionsSave = 1;
    PlayerPrefs.SetInt("PackChampionsSave",PackChampionsSave);
    PlayerPrefs.SetInt("PackWonChampions",0);
  }
  else CannotBuyPack.SetActive(true);
}

public void ChampionsPackSell () {
  // The sale pays 30000 coins only while a pack is held. It clears both the field and the saved
  // key, so the pack can't be sold twice or reappear on load.
  if(PackBuyedChampions == 1){
    CardsFunction.coins += 30000;
    ChampionsPack.SetActive(false);
    PackBuyedChampions = 0;
    PackChampionsSave = 0;
    PlayerPrefs.SetInt("PackChampionsSave",PackChampionsSave);
  }
}

public void ChampionsPackOpen () {
  // Range(0,12) gives 0 to 11. A 0 shows the no-player panel and each of 1 to 11 unlocks one card,
  // so each outcome has a 1 in 12 chance.
  RandomNumbers = UnityEngine.Random.Range(0,12);
  // The held state is cleared before the roll, so the pack is used up whatever the result.
  PackBuyedChampions = 0;
  ChampionsPack.SetActive(false);
  PackChampionsSave = 0;
  PlayerPrefs.SetInt("PackChampionsSave",PackChampionsSave);

  if(RandomNumbers == 0) PackOpenNotPlayerInPack.SetActive(true);

  // Each branch shows the shared success panel plus the card's object and stores 1 under the
  // card's key. That overwrites rather than counts, so a duplicate card changes nothing.
  if(RandomNumbers == 1){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    manotas1FUTChampions.SetActive(true);
    FUTChampionsCards.manotas1FUTChampions= 1;
    PlayerPrefs.SetInt("manotas1FUTChampions",FUTChampionsCards.manotas1FUTChampions);
  }

  if(RandomNumbers == 2){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    gayle1FUTChampions.SetActive(true);
    FUTChampionsCards.gayle1FUTChampions= 1;
    PlayerPrefs.SetInt("gayle1FUTChampions",FUTChampionsCards.gayle1FUTChampions);
  }

  if(RandomNumbers == 3){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    ronaldo1FUTChampions.SetActive(true);
    FUTChampionsCards.ronaldo1FUTChampions= 1;
    PlayerPrefs.SetInt("ronaldo1FUTChampions",FUTChampionsCards.ronaldo1FUTChampions);
  }

  if(RandomNumbers == 4){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    donnarummaTOTW6.SetActive(true);
    Inform2.donnarummaTOTW6= 1;
    PlayerPrefs.SetInt("donnarummaTOTW6",Inform2.donnarummaTOTW6);
  }

  if(RandomNumbers == 5){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    sanchez1TOTW7.SetActive(true);
    Inform2.sanchez1TOTW7= 1;
    PlayerPrefs.SetInt("sanchez1TOTW7",Inform2.sanchez1TOTW7);
  }

  if(RandomNumbers == 6){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    BalotelliInform1.SetActive(true);
    Inform1.BalotelliInform1= 1;
    PlayerPrefs.SetInt("BalotelliInform1",Inform1.BalotelliInform1);
  }

  if(RandomNumbers == 7){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    Cetnarski1Inform1.SetActive(true);
    Inform1.Cetnarski1Inform1= 1;
    PlayerPrefs.SetInt("Cetnarski1Inform1",Inform1.Cetnarski1Inform1);
  }

  if(RandomNumbers == 8){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    NagaiInform1.SetActive(true);
    Inform1.NagaiInform1= 1;
    PlayerPrefs.SetInt("NagaiInform1",Inform1.NagaiInform1);
  }

  if(RandomNumbers == 9){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    RonaldoTOTW1.SetActive(true);
    Inform2.RonaldoTOTW1= 1;
    PlayerPrefs.SetInt("RonaldoTOTW1",Inform2.RonaldoTOTW1);
  }
  if(RandomNumbers == 10){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    grosickiTOTW6.SetActive(true);
    Inform2.grosickiTOTW6= 1;
    PlayerPrefs.SetInt("grosickiTOTW6",Inform2.grosickiTOTW6);
  }

  if(RandomNumbers == 11){
    PackOpenPlayerHasBeenInPack.SetActive(true);
    ColcloughInform1.SetActive(true);
    SpecialCards1.ColcloughInform1= 1;
    PlayerPrefs.SetInt("ColcloughInform1",SpecialCards1.ColcloughInform1);
  }

}

}
