using UnityEngine;

/// <summary>
/// Holds a single card using the same owned-flag pattern, saved under the key IXBERO.
/// </summary>
public class SpecialCards5 : MonoBehaviour
{
    
public static int IXBERO;
public static int SCHABMEISTER;
public GameObject IXBEROHave;
public GameObject haveError;
public GameObject NotEnoughMoney;



void  Start  ()  {
IXBERO = PlayerPrefs.GetInt("IXBERO");
if (IXBERO == 1) IXBEROHave.SetActive(true);
if (IXBERO == 0) IXBEROHave.SetActive(false);
}
/// <summary>
/// Costs 999 points; buying an owned card shows haveError instead.
/// </summary>
public  void  IXBEROBuy  ()  {
if (IXBERO == 1) haveError.SetActive(true);
if (IXBERO == 0) {
if (CardsFunction.points < 999) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 999) {
CardsFunction.points -= 999;
IXBERO = 1;
IXBEROHave.SetActive(true);
PlayerPrefs.SetInt("IXBERO",IXBERO);
IXBEROHave.SetActive(true);
}
}
}
public  void  IXBEROSelect  ()  {
if (IXBERO == 1) {
PlayerDatabase.CardSelect = 20005;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
/// <summary>
/// Selling gives no coins back; it only drops ownership and, if it was selected, clears CardSelect
/// and overall and saves both as 0.
/// </summary>
public  void  IXBEROSell  ()  {
if (IXBERO == 1) {
IXBERO = 0;
PlayerPrefs.SetInt("IXBERO",IXBERO);
CardsFunction.coins += 0;
IXBEROHave.SetActive(false);
if (PlayerDatabase.CardSelect == 20005) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
IXBEROHave.SetActive(false);
}
}
}
