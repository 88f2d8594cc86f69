/*
 * Runs a shop panel for four cards with the same flag scheme. Each card's static 0/1 owned flag is
 * read from PlayerPrefs in Start and mirrored by a Have object. Buy deducts points when the
 * balance covers the price and saves the flag. Select stores one of ids 20001 to 20004 in
 * PlayerDatabase.CardSelect. Sell pays coins, saves the cleared flag, and zeroes CardSelect and
 * overall when the sold card was selected.
 */
using UnityEngine;

public class SpecialCards4 : MonoBehaviour
{
    
public static int ronaldoTOTY;
public GameObject ronaldoTOTYHave;
public static int messiTOTY;
public GameObject messiTOTYHave;
public static int ramosTOTY;
public GameObject ramosTOTYHave;
public static int fajrIMOTM;
public GameObject fajrIMOTMHave;
public GameObject haveError;
public GameObject NotEnoughMoney;



void  Start  ()  {
// A key that was never saved reads as 0, so a card starts unowned until it is bought.
ronaldoTOTY = PlayerPrefs.GetInt("ronaldoTOTY");
messiTOTY = PlayerPrefs.GetInt("messiTOTY");
ramosTOTY = PlayerPrefs.GetInt("ramosTOTY");
fajrIMOTM = PlayerPrefs.GetInt("fajrIMOTM");
if (ronaldoTOTY == 1) ronaldoTOTYHave.SetActive(true);
if (ronaldoTOTY == 0) ronaldoTOTYHave.SetActive(false);
if (messiTOTY == 1) messiTOTYHave.SetActive(true);
if (messiTOTY == 0) messiTOTYHave.SetActive(false);
if (ramosTOTY == 1) ramosTOTYHave.SetActive(true);
if (ramosTOTY == 0) ramosTOTYHave.SetActive(false);
if (fajrIMOTM == 1) fajrIMOTMHave.SetActive(true);
if (fajrIMOTM == 0) fajrIMOTMHave.SetActive(false);
}
public  void  ronaldoTOTYBuy  ()  {
// Already owning the card shows haveError and skips the purchase, because the flag is no longer 0.
if (ronaldoTOTY == 1) haveError.SetActive(true);
if (ronaldoTOTY == 0) {
// The price is 999 points: with 1000 points the buy leaves 1, and with 998 only NotEnoughMoney
// appears.
if (CardsFunction.points < 999) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 999) {
CardsFunction.points -= 999;
ronaldoTOTY = 1;
ronaldoTOTYHave.SetActive(true);
PlayerPrefs.SetInt("ronaldoTOTY",ronaldoTOTY);
ronaldoTOTYHave.SetActive(true);
}
}
}
public  void  ronaldoTOTYSelect  ()  {
if (ronaldoTOTY == 1) {
// These ids differ from those used by the other panels, so a Sell here clears the selection only
// when one of these four cards is selected.
PlayerDatabase.CardSelect = 20001;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
/// <summary>
/// Sells back for only 10000 coins against a 999 point price. If it was selected, CardSelect and
/// overall are reset and saved as 0.
/// </summary>
public  void  ronaldoTOTYSell  ()  {
if (ronaldoTOTY == 1) {
ronaldoTOTY = 0;
PlayerPrefs.SetInt("ronaldoTOTY",ronaldoTOTY);
CardsFunction.coins += 10000;
ronaldoTOTYHave.SetActive(false);
if (PlayerDatabase.CardSelect == 20001) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
ronaldoTOTYHave.SetActive(false);
}
}
public  void  messiTOTYBuy  ()  {
if (messiTOTY == 1) haveError.SetActive(true);
if (messiTOTY == 0) {
// The price is 100 points, and the matching sale returns 10000 coins.
if (CardsFunction.points < 100) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 100) {
CardsFunction.points -= 100;
messiTOTY = 1;
messiTOTYHave.SetActive(true);
PlayerPrefs.SetInt("messiTOTY",messiTOTY);
}
}
}
public  void  messiTOTYSelect  ()  {
if (messiTOTY == 1) {
PlayerDatabase.CardSelect = 20002;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  messiTOTYSell  ()  {
if (messiTOTY == 1) {
messiTOTY = 0;
PlayerPrefs.SetInt("messiTOTY",messiTOTY);
CardsFunction.coins += 10000;
messiTOTYHave.SetActive(false);
// When a different card is selected, selling this one changes only the owned flag and the coins.
if (PlayerDatabase.CardSelect == 20002) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
public  void  ramosTOTYBuy  ()  {
if (ramosTOTY == 1) haveError.SetActive(true);
if (ramosTOTY == 0) {
// The price is 250 points, and the matching sale returns 1000000 coins.
if (CardsFunction.points < 250) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 250) {
CardsFunction.points -= 250;
ramosTOTY = 1;
ramosTOTYHave.SetActive(true);
PlayerPrefs.SetInt("ramosTOTY",ramosTOTY);
}
}
}
public  void  ramosTOTYSelect  ()  {
if (ramosTOTY == 1) {
PlayerDatabase.CardSelect = 20003;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  ramosTOTYSell  ()  {
if (ramosTOTY == 1) {
ramosTOTY = 0;
PlayerPrefs.SetInt("ramosTOTY",ramosTOTY);
CardsFunction.coins += 1000000;
ramosTOTYHave.SetActive(false);
if (PlayerDatabase.CardSelect == 20003) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
public  void  fajrIMOTMBuy  ()  {
if (fajrIMOTM == 1) haveError.SetActive(true);
if (fajrIMOTM == 0) {
// The price matches ronaldoTOTY at 999 points, but the sale below pays 1000000 coins instead of
// 10000.
if (CardsFunction.points < 999) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 999) {
CardsFunction.points -= 999;
fajrIMOTM = 1;
fajrIMOTMHave.SetActive(true);
PlayerPrefs.SetInt("fajrIMOTM",fajrIMOTM);
}
}
}
public  void  fajrIMOTMSelect  ()  {
if (fajrIMOTM == 1) {
PlayerDatabase.CardSelect = 20004;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  fajrIMOTMSell  ()  {
if (fajrIMOTM == 1) {
fajrIMOTM = 0;
PlayerPrefs.SetInt("fajrIMOTM",fajrIMOTM);
CardsFunction.coins += 1000000;
fajrIMOTMHave.SetActive(false);
// Both CardSelect and overall are saved as 0, so the reset holds after a restart.
if (PlayerDatabase.CardSelect == 20004) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
}
