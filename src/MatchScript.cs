/*
 * Settles matches with no random element: each Play method compares the static overall rating with
 * fixed thresholds. Each difficulty has a win threshold, a single draw value one below it, and a
 * loss range below that, each with its own coin change. Result counts are saved to PlayerPrefs at
 * once, while coin changes wait for the periodic save in DataSystem. The FUT Champions match also
 * needs 50 points and can award EXP and the champions pack flag.
 */
using System;
using UnityEngine;

[Serializable]
public class MatchScript : MonoBehaviour {

public bool win;
public bool draw;
public bool lose;
public GameObject overallError;
public GameObject winAlert;
public GameObject drawAlert;
public GameObject loseAlert;
public GameObject haveError;
public GameObject NotEnoughMoney;
public GameObject ChampionsPackGET;



public void PlayEasy () {

  // An overall of 0 only shows the error panel, because every result check below is nested under
  // overall >= 1.
  if(CardsFunction.overall == 0) overallError.SetActive(true);

  if(CardsFunction.overall >=1){
    // Easy: 52 and up wins 15 coins, exactly 51 draws for 1, and 1 to 50 loses 1. For example,
    // overall 51 fails the win test, passes the draw test and fails the loss test.
    if(CardsFunction.overall >=52){
      CardsFunction.coins += 15;
      ProfileStats.wons +=1;
      PlayerPrefs.SetInt("wons",ProfileStats.wons);


    winAlert.SetActive(true);
    }

  if(CardsFunction.overall == 51){
    CardsFunction.coins += 1;
    ProfileStats.draw +=1;
    PlayerPrefs.SetInt("draw",ProfileStats.draw);

    drawAlert.SetActive(true);
    }

  if(CardsFunction.overall <= 50){
    CardsFunction.coins -= 1;
    ProfileStats.lose +=1;
    PlayerPrefs.SetInt("lose",ProfileStats.lose);
    loseAlert.SetActive(true);
    }
}
}

public void PlayMedium () {

  if(CardsFunction.overall == 0) overallError.SetActive(true);

  if(CardsFunction.overall >=1){
    if(CardsFunction.overall >=71){
      CardsFunction.coins += 20;
      ProfileStats.wons +=1;
      PlayerPrefs.SetInt("wons",ProfileStats.wons);

    winAlert.SetActive(true);
    }

  if(CardsFunction.overall == 70){
    CardsFunction.coins += 2;
    ProfileStats.draw +=1;
    PlayerPrefs.SetInt("draw",ProfileStats.draw);
    drawAlert.SetActive(true);
    }

  if(CardsFunction.overall <= 69){
    CardsFunction.coins -= 1;
    ProfileStats.lose +=1;
    PlayerPrefs.SetInt("lose",ProfileStats.lose);
    loseAlert.SetActive(true);
    }
}
}

public void PlayHard () {

  if(CardsFunction.overall == 0) overallError.SetActive(true);

  if(CardsFunction.overall >=1){
    // Hard: 83 and up wins 50, 82 draws 5, 81 and below loses 3.
    if(CardsFunction.overall >=83){
      CardsFunction.coins += 50;
      ProfileStats.wons +=1;
      PlayerPrefs.SetInt("wons",ProfileStats.wons);


    winAlert.SetActive(true);
    }

  if(CardsFunction.overall == 82){
    CardsFunction.coins += 5;
    ProfileStats.draw +=1;
    PlayerPrefs.SetInt("draw",ProfileStats.draw);

    drawAlert.SetActive(true);
    }

  if(CardsFunction.overall <= 81){
    CardsFunction.coins -= 3;
    ProfileStats.lose +=1;
    PlayerPrefs.SetInt("lose",ProfileStats.lose);
    loseAlert.SetActive(true);
    }
}
}

public void PlayVeryHard () {

  if(CardsFunction.overall == 0) overallError.SetActive(true);

  if(CardsFunction.overall >=1){
    // Very hard: 95 and up wins 150, 94 draws 10, 93 and below loses 10.
    if(CardsFunction.overall >=95){
      CardsFunction.coins += 150;
      CardsFunction.points += 0;
      ProfileStats.wons +=1;
      PlayerPrefs.SetInt("wons",ProfileStats.wons);




    winAlert.SetActive(true);
    }

  if(CardsFunction.overall == 94){
    CardsFunction.coins += 10;
    ProfileStats.draw +=1;
    PlayerPrefs.SetInt("draw",ProfileStats.draw);

    drawAlert.SetActive(true);
    }

  if(CardsFunction.overall <= 93){
    CardsFunction.coins -= 10;
    ProfileStats.lose +=1;
    PlayerPrefs.SetInt("lose",ProfileStats.lose);
    loseAlert.SetActive(true);
    }
}
}

public void PlayHalloween () {

  if(CardsFunction.overall == 0) overallError.SetActive(true);

  if(CardsFunction.overall >=1){
    // Halloween: 81 and up wins 60, 80 draws 8, 79 and below loses 4.
    if(CardsFunction.overall >=81){
      CardsFunction.coins += 60;
      CardsFunction.points += 0;
      ProfileStats.wons +=1;
      PlayerPrefs.SetInt("wons",ProfileStats.wons);




    winAlert.SetActive(true);
    }

  if(CardsFunction.overall == 80){
    CardsFunction.coins += 8;
    ProfileStats.draw +=1;
    PlayerPrefs.SetInt("draw",ProfileStats.draw);

    drawAlert.SetActive(true);
    }

  if(CardsFunction.overall <= 79){
    CardsFunction.coins -= 4;
    ProfileStats.lose +=1;
    PlayerPrefs.SetInt("lose",ProfileStats.lose);
    loseAlert.SetActive(true);
    }
}
}

public void PlayFUTChampions () {

  // The 50-point entry check comes first; with enough points, the same overall checks decide the
  // result, with a win threshold of 96.
  if(CardsFunction.points < 50) NotEnoughMoney.SetActive(true);

  if(CardsFunction.points >= 50){

    if(CardsFunction.overall == 0) overallError.SetActive(true);

    if(CardsFunction.overall >=1){
      if(CardsFunction.overall >=96){
        RankSystem.YourEXP += 300;
        PlayerPrefs.SetInt("YourEXP",RankSystem.YourEXP);

        ChampionsPackGET.SetActive(true);
        // Storing 1 here lets ChampionsPackSystem.ChampionsPackBuy grant one pack. The 50 points
        // are taken only in this winning branch, which shows ChampionsPackGET rather than
        // winAlert.
        PlayerPrefs.SetInt("PackWonChampions",1);
        CardsFunction.coins += 1000;
        CardsFunction.points -=50;
        ProfileStats.wons += 1;
        PlayerPrefs.SetInt("wons",ProfileStats.wons);
      }

    if(CardsFunction.overall == 95){
      CardsFunction.coins += 500;
      ProfileStats.draw +=1;
      PlayerPrefs.SetInt("draw",ProfileStats.draw);

      drawAlert.SetActive(true);
      }

    if(CardsFunction.overall <= 94){
      // A loss removes 100 EXP but still adds 100 coins; of its changes, only the loss count is
      // saved here.
      RankSystem.YourEXP -=100;
      CardsFunction.coins += 100;
      ProfileStats.lose +=1;
      PlayerPrefs.SetInt("lose",ProfileStats.lose);

      loseAlert.SetActive(true);
      }
    }
  }
}
}
