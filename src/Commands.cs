/*
 * Redeems text codes typed into an input field. GetBonus compares the field text with each known
 * code and either grants its reward or, if the code was already used, shows CodeUsedAlert. Each
 * one-time code has an int flag that Start loads from PlayerPrefs; the flag is set to 1 and saved
 * when the reward is given, so a code works once per saved profile. Rewards go to the static
 * CardsFunction coins and points and are saved at once; a few codes unlock a card or open a panel
 * instead and have no used flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Commands : MonoBehaviour
{
 public InputField field;

  public GameObject SCHABMEISTER;
  public GameObject admin;
  public GameObject CodeUsedAlert;
  public int CodeUsed1;
  /// <summary>
  /// Start replaces this initializer with the saved value, which is 0 when the key doesn't exist.
  /// </summary>
  public int CodeUsed2 = 2;
  public int CodeUsed3;
  public int CodeUsed4FB;
  public int CodeUsed5;
  public int CodeUsedHalloween1;
  public int CodeUsedHalloween2;
  public int CodeUsedCompetition1;
  public GameObject FreeHalloweenPack1;


public void Start () {
  CodeUsed1 = PlayerPrefs.GetInt("CodeUsed1");
  CodeUsed2 = PlayerPrefs.GetInt("CodeUsed2");
  CodeUsed3 = PlayerPrefs.GetInt("CodeUsed3");
  CodeUsed4FB = PlayerPrefs.GetInt("CodeUsed4FB");
  CodeUsed5 = PlayerPrefs.GetInt("CodeUsed5");
  CodeUsedHalloween1 = PlayerPrefs.GetInt("CodeUsedHalloween1");
  CodeUsedHalloween2 = PlayerPrefs.GetInt("CodeUsedHalloween2");
  CodeUsedCompetition1 = PlayerPrefs.GetInt("CodeUsedCompetition1");

 }


public void GetBonus () {
  // These writes store the current flags before any code is matched; a matching branch below saves
  // its flag again after setting it to 1.
  PlayerPrefs.SetInt("CodeUsed1",CodeUsed1);
  PlayerPrefs.SetInt("CodeUsed2",CodeUsed2);
  PlayerPrefs.SetInt("CodeUsed3",CodeUsed3);
  PlayerPrefs.SetInt("CodeUsed4FB",CodeUsed4FB);
  PlayerPrefs.SetInt("CodeUsed5",CodeUsed5);
  PlayerPrefs.SetInt("CodeUsedHalloween1",CodeUsedHalloween1);
  PlayerPrefs.SetInt("CodeUsedHalloween2",CodeUsedHalloween2);
  PlayerPrefs.SetInt("CodeUsedCompetition1",CodeUsedCompetition1);


  // The comparison is exact and case-sensitive with no trimming, so surrounding spaces make a code
  // fail.
  if(field.text=="SCHABMEISTER"){
    // This code has no used flag, so entering it again just sets the same value to 1.
    SpecialCards5.SCHABMEISTER=1;
    SCHABMEISTER.SetActive(true);
    PlayerPrefs.SetInt("SCHABMEISTER",SpecialCards5.SCHABMEISTER);
  }

  // These two codes only open admin features and grant nothing.
  if(field.text =="ADMIN_CODE") admin.SetActive(true);
  if(field.text =="RANKING_ADMIN_CODE") AdminOptions.UnlockRankingAdmin();

  // The alert check must stay before the grant. If the order were reversed, the grant would set
  // the flag to 1 and this line would then show the used alert on the first redemption.
  if(CodeUsed1 ==1 && field.text=="start") CodeUsedAlert.SetActive(true);
  if(CodeUsed1==0 && field.text=="start"){
    // Example: with CodeUsed1 at 0 and 200 coins, entering the code leaves 300 coins and 100 more
    // points, and saves CodeUsed1 as 1.
    CardsFunction.coins += 100;
    PlayerPrefs.SetInt("coins",CardsFunction.coins);
    CardsFunction.points += 100;
    PlayerPrefs.SetInt("points",CardsFunction.points);
    CodeUsed1 = 1;
    PlayerPrefs.SetInt("CodeUsed1",CodeUsed1);
    }

    if(CodeUsed2 ==1 && field.text=="pointsback") CodeUsedAlert.SetActive(true);
    if(CodeUsed2==0 && field.text=="pointsback"){
      CardsFunction.coins += 500;
      PlayerPrefs.SetInt("coins",CardsFunction.coins);
      CardsFunction.points += 200;
      PlayerPrefs.SetInt("points",CardsFunction.points);
      CodeUsed2 =1;
      PlayerPrefs.SetInt("CodeUsed2",CodeUsed2);
      }

      if(CodeUsed3 ==1 && field.text=="freepoints") CodeUsedAlert.SetActive(true);
      if(CodeUsed3==0 && field.text=="freepoints"){
        CardsFunction.coins += 1000;
        PlayerPrefs.SetInt("coins",CardsFunction.coins);
        CardsFunction.points += 50;
        PlayerPrefs.SetInt("points",CardsFunction.points);
        CodeUsed3 = 1;
        PlayerPrefs.SetInt("CodeUsed3",CodeUsed3);
        }

        if(CodeUsed4FB ==1 && field.text=="facebook") CodeUsedAlert.SetActive(true);
        if(CodeUsed4FB==0 && field.text=="facebook"){
          CardsFunction.coins += 1000;
          PlayerPrefs.SetInt("coins",CardsFunction.coins);
          CardsFunction.points += 100;
          PlayerPrefs.SetInt("points",CardsFunction.points);
          CodeUsed4FB = 1;
          PlayerPrefs.SetInt("CodeUsed4FB",CodeUsed4FB);
          }

          if(CodeUsedHalloween1 ==1 && field.text=="halloween2016") CodeUsedAlert.SetActive(true);
        if(CodeUsedHalloween1==0 && field.text=="halloween2016"){
          CardsFunction.coins += 1500;
          PlayerPrefs.SetInt("coins",CardsFunction.coins);
          CardsFunction.points += 100;
          PlayerPrefs.SetInt("points",CardsFunction.points);
          CodeUsedHalloween1 = 1;
          PlayerPrefs.SetInt("CodeUsedHalloween1",CodeUsedHalloween1);
          }

          if(CodeUsedHalloween2 ==1 && field.text=="halloweenpack") CodeUsedAlert.SetActive(true);
        if(CodeUsedHalloween2==0 && field.text=="halloweenpack"){
          // This code reveals a free pack object instead of adding coins or points.
          FreeHalloweenPack1.SetActive(true);
          CodeUsedHalloween2 = 1;
          PlayerPrefs.SetInt("CodeUsedHalloween2",CodeUsedHalloween2);
          }

          if(CodeUsed5 ==1 && field.text=="500Likes") CodeUsedAlert.SetActive(true);
        if(CodeUsed5==0 && field.text=="500Likes"){
          CardsFunction.coins += 500;
          PlayerPrefs.SetInt("coins",CardsFunction.coins);
          CardsFunction.points += 500;
          PlayerPrefs.SetInt("points",CardsFunction.points);
          CodeUsed5 = 1;
          PlayerPrefs.SetInt("CodeUsed5",CodeUsed5);
          }

          if(CodeUsedCompetition1 ==1 && field.text=="h5jk2c") CodeUsedAlert.SetActive(true);
          if(CodeUsedCompetition1==0 && field.text=="h5jk2c"){
            CardsFunction.coins += 100000;
            PlayerPrefs.SetInt("coins",CardsFunction.coins);
            CardsFunction.points += 300;
            PlayerPrefs.SetInt("points",CardsFunction.points);
            CodeUsedCompetition1 = 1;
            PlayerPrefs.SetInt("CodeUsedCompetition1",CodeUsedCompetition1);
            }
        }
  }
