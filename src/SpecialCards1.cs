/*
 * Runs a shop panel for four cards. Each card has a static 0/1 owned flag, saved in PlayerPrefs
 * under the field's own name and shown by a matching "Have" object. Start loads the flags and
 * syncs those objects, and each card then has separate Buy, Select and Sell handlers. Buy spends
 * CardsFunction.points and Sell pays CardsFunction.coins, so the two use different currencies.
 * Select writes the card's id into PlayerDatabase.CardSelect, and Sell compares against that id to
 * reset the selection and overall. Because the flags are static, all instances and other classes
 * see the same ownership.
 */
using UnityEngine;

public class SpecialCards1 : MonoBehaviour
{
    
public static int mivarix1;
public GameObject mivarix1Have;
public static int ColcloughInform1;
public GameObject ColcloughInform1Have;
public static int PogbaOTW;
public GameObject PogbaOTWHave;
public static int Hunter;
public GameObject HunterHave;
public GameObject haveError;
public GameObject NotEnoughMoney;



void  Start  ()  {
// GetInt returns 0 for a key that was never saved, so a new player starts with no cards owned. A
// stored value other than 0 or 1 matches neither check below and leaves the Have object as it was
// set in the scene.
mivarix1 = PlayerPrefs.GetInt("mivarix1");
ColcloughInform1 = PlayerPrefs.GetInt("ColcloughInform1");
PogbaOTW = PlayerPrefs.GetInt("PogbaOTW");
Hunter = PlayerPrefs.GetInt("Hunter");
if (mivarix1 == 1) mivarix1Have.SetActive(true);
if (mivarix1 == 0) mivarix1Have.SetActive(false);
if (ColcloughInform1 == 1) ColcloughInform1Have.SetActive(true);
if (ColcloughInform1 == 0) ColcloughInform1Have.SetActive(false);
if (PogbaOTW == 1) PogbaOTWHave.SetActive(true);
if (PogbaOTW == 0) PogbaOTWHave.SetActive(false);
if (Hunter == 1) HunterHave.SetActive(true);
if (Hunter == 0) HunterHave.SetActive(false);
}
public  void  mivarix1Buy  ()  {
// The two flag checks are separate ifs, but only one can be true: 1 shows the error, and 0 goes
// down the purchase path.
if (mivarix1 == 1) haveError.SetActive(true);
if (mivarix1 == 0) {
// The price is 100 points, and only one of the two tests passes. With 150 points the buy runs and
// leaves 50; with 99 only NotEnoughMoney is shown and nothing else changes.
if (CardsFunction.points < 100) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 100) {
CardsFunction.points -= 100;
mivarix1 = 1;
mivarix1Have.SetActive(true);
// Only the owned flag is saved here, while the point deduction stays in the static field.
PlayerPrefs.SetInt("mivarix1",mivarix1);
mivarix1Have.SetActive(true);
}
}
}
public  void  mivarix1Select  ()  {
if (mivarix1 == 1) {
// Nothing happens unless the card is owned. When it is, id 900 is stored both in memory and in
// PlayerPrefs.
PlayerDatabase.CardSelect = 900;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
/// <summary>
/// Selling pays 10000 coins and clears the selection and overall when this card was the selected
/// one.
/// </summary>
public  void  mivarix1Sell  ()  {
if (mivarix1 == 1) {
mivarix1 = 0;
PlayerPrefs.SetInt("mivarix1",mivarix1);
CardsFunction.coins += 10000;
mivarix1Have.SetActive(false);
// The reset runs only when the selected id is this card's own id. Selling an owned card that is
// not selected keeps another card's selection and overall.
if (PlayerDatabase.CardSelect == 900) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
mivarix1Have.SetActive(false);
}
}
public  void  ColcloughInform1Buy  ()  {
if (ColcloughInform1 == 1) haveError.SetActive(true);
if (ColcloughInform1 == 0) {
if (CardsFunction.points < 100) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 100) {
CardsFunction.points -= 100;
ColcloughInform1 = 1;
ColcloughInform1Have.SetActive(true);
PlayerPrefs.SetInt("ColcloughInform1",ColcloughInform1);
}
}
}
public  void  ColcloughInform1Select  ()  {
if (ColcloughInform1 == 1) {
PlayerDatabase.CardSelect = 2001;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  ColcloughInform1Sell  ()  {
if (ColcloughInform1 == 1) {
ColcloughInform1 = 0;
PlayerPrefs.SetInt("ColcloughInform1",ColcloughInform1);
CardsFunction.coins += 10000;
ColcloughInform1Have.SetActive(false);
if (PlayerDatabase.CardSelect == 2001) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
public  void  PogbaOTWBuy  ()  {
if (PogbaOTW == 1) haveError.SetActive(true);
if (PogbaOTW == 0) {
// The price here is 250 points. The sale below returns 1000000 coins, a different currency and
// amount from the price.
if (CardsFunction.points < 250) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 250) {
CardsFunction.points -= 250;
PogbaOTW = 1;
PogbaOTWHave.SetActive(true);
PlayerPrefs.SetInt("PogbaOTW",PogbaOTW);
}
}
}
public  void  PogbaOTWSelect  ()  {
if (PogbaOTW == 1) {
PlayerDatabase.CardSelect = 901;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  PogbaOTWSell  ()  {
if (PogbaOTW == 1) {
PogbaOTW = 0;
PlayerPrefs.SetInt("PogbaOTW",PogbaOTW);
CardsFunction.coins += 1000000;
PogbaOTWHave.SetActive(false);
if (PlayerDatabase.CardSelect == 901) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
public  void  HunterBuy  ()  {
if (Hunter == 1) haveError.SetActive(true);
if (Hunter == 0) {
// The price is 200 points, so with exactly 200 the buy succeeds and leaves 0 because the test is
// >=.
if (CardsFunction.points < 200) NotEnoughMoney.SetActive(true);
if (CardsFunction.points >= 200) {
CardsFunction.points -= 200;
Hunter = 1;
HunterHave.SetActive(true);
PlayerPrefs.SetInt("Hunter",Hunter);
}
}
}
public  void  HunterSelect  ()  {
if (Hunter == 1) {
PlayerDatabase.CardSelect = 902;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}
}
public  void  HunterSell  ()  {
if (Hunter == 1) {
Hunter = 0;
PlayerPrefs.SetInt("Hunter",Hunter);
// This card's sale pays 100000 coins, and the reset below is keyed to id 902.
CardsFunction.coins += 100000;
HunterHave.SetActive(false);
if (PlayerDatabase.CardSelect == 902) {
PlayerDatabase.CardSelect = 0;
PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
CardsFunction.overall = 0;
PlayerPrefs.SetInt("overall",CardsFunction.overall);
}
}
}
}
