/*
 * Runs a shop panel for three cards, each tracked by a static owned flag saved in PlayerPrefs.
 * Start reads the flags and sets each Have object. Buy checks ownership first and then the point
 * balance. Select records ids 992 to 994 in PlayerDatabase.CardSelect. Sell clears ownership,
 * credits coins, and resets CardSelect and overall only when the sold card is the selected one.
 */
using UnityEngine;

public class SpecialCards3 : MonoBehaviour
{
    
public static int lewandowski3TOTG;
public GameObject lewandowski3TOTGHave;
public static int Messi3TOTG;
public GameObject Messi3TOTGHave;
public static int Griezmann3TOTG;
public GameObject Griezmann3TOTGHave;
public GameObject haveError;
public GameObject NotEnoughMoney;



/// <summary>
/// Start loads the saved flags that the handlers below test. Static fields outlive this object, so
/// before Start runs they hold 0 or a value from an earlier load.
/// </summary>
void  Start  ()  {
lewandowski3TOTG = PlayerPrefs.GetInt("lewandowski3TOTG");
Messi3TOTG = PlayerPrefs.GetInt("Messi3TOTG");
Griezmann3TOTG = PlayerPrefs.GetInt("Griezmann3TOTG");
if (lewandowski3TOTG == 1) lewandowski3TOTGHave.SetActive(true);
if (lewandowski3TOTG == 0) lewandowski3TOTGHave.SetActive(false);
if (Messi3TOTG == 1) Messi3TOTGHave.SetActive(true);
if (Messi3TOTG == 0) Messi3TOTGHave.SetActive(false);
if (Griezmann3TOTG == 1) Griezmann3TOTGHave.SetActive(true);
if (Griezmann3TOTG == 0) Griezmann3TOTGHave.SetActive(false);
}
public  void  lewandowski3TOTGBuy  ()  {
if (lewandowski3TOTG == 1) haveError.SetActive(true);
if (lewandowski3TOTG == 0) {
// The price is 400 points: with 450 the buy leaves 50, and with 399 only NotEnoughMoney is shown.
if (CardsFunction.points < 400) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 400) {
CardsFunction.points -= 400;
lewandowski3TOTG = 1;
lewandowski3TOTGHave.SetActive(true);
PlayerPrefs.SetInt("lewandowski3TOTG",lewandowski3TOTG);
lewandowski3TOTGHave.SetActive(true);
}
}
}
public  void  lewandowski3TOTGSelect  ()  {
if (lewandowski3TOTG == 1) {
// Selection is written to both the static field and PlayerPrefs, so it survives a restart.
PlayerDatabase.CardSelect = 992;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
/// <summary>
/// Sells for 10000 coins and resets the selection and overall when this card was selected.
/// </summary>
public  void  lewandowski3TOTGSell  ()  {
if (lewandowski3TOTG == 1) {
lewandowski3TOTG = 0;
PlayerPrefs.SetInt("lewandowski3TOTG",lewandowski3TOTG);
// The sale pays 10000 coins, far more in number than the 400-point price, but in a different
// currency.
CardsFunction.coins += 10000;
lewandowski3TOTGHave.SetActive(false);
if (PlayerDatabase.CardSelect == 992) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
lewandowski3TOTGHave.SetActive(false);
}
}
public  void  Messi3TOTGBuy  ()  {
if (Messi3TOTG == 1) haveError.SetActive(true);
if (Messi3TOTG == 0) {
// The price is 100 points, and the matching sale returns 10000 coins.
if (CardsFunction.points < 100) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 100) {
CardsFunction.points -= 100;
Messi3TOTG = 1;
Messi3TOTGHave.SetActive(true);
PlayerPrefs.SetInt("Messi3TOTG",Messi3TOTG);
}
}
}
public  void  Messi3TOTGSelect  ()  {
if (Messi3TOTG == 1) {
PlayerDatabase.CardSelect = 993;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  Messi3TOTGSell  ()  {
if (Messi3TOTG == 1) {
Messi3TOTG = 0;
PlayerPrefs.SetInt("Messi3TOTG",Messi3TOTG);
CardsFunction.coins += 10000;
Messi3TOTGHave.SetActive(false);
if (PlayerDatabase.CardSelect == 993) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
public  void  Griezmann3TOTGBuy  ()  {
if (Griezmann3TOTG == 1) haveError.SetActive(true);
if (Griezmann3TOTG == 0) {
// The price is 250 points, and the matching sale returns 1000000 coins.
if (CardsFunction.points < 250) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 250) {
CardsFunction.points -= 250;
Griezmann3TOTG = 1;
Griezmann3TOTGHave.SetActive(true);
PlayerPrefs.SetInt("Griezmann3TOTG",Griezmann3TOTG);
}
}
}
public  void  Griezmann3TOTGSelect  ()  {
if (Griezmann3TOTG == 1) {
PlayerDatabase.CardSelect = 994;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  Griezmann3TOTGSell  ()  {
if (Griezmann3TOTG == 1) {
Griezmann3TOTG = 0;
PlayerPrefs.SetInt("Griezmann3TOTG",Griezmann3TOTG);
CardsFunction.coins += 1000000;
Griezmann3TOTGHave.SetActive(false);
// Only the selection id 994 triggers the reset, so if another card is selected, its overall is
// kept.
if (PlayerDatabase.CardSelect == 994) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
}
