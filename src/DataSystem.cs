/*
 * Loads the shared static game state from PlayerPrefs on Start, then a coroutine saves coins,
 * points and the selected card once a second. Coin changes made elsewhere without their own save
 * reach storage within about a second.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class DataSystem : MonoBehaviour {

public void Start () {
  OnLoad();
  StartCoroutine(autoSaveEnabled());
}

public IEnumerator autoSaveEnabled () {
    int x = 1;
    // The condition stays true, so saving repeats every second for as long as the coroutine runs.
    while (x>0) {
      yield return new WaitForSeconds(1);
      Debug.Log("Saved");
      OnSave();
      x++;
    }
  }

public void OnSave () {

  PlayerPrefs.SetInt("coins",CardsFunction.coins);
  PlayerPrefs.SetInt("points",CardsFunction.points);
  PlayerPrefs.SetInt("CardSelect",PlayerDatabase.CardSelect);
}

public void OnLoad () {
  Debug.Log("Loaded");
  PlayerDatabase.CardSelect = PlayerPrefs.GetInt("CardSelect");
  CardsFunction.coins = PlayerPrefs.GetInt("coins");
  CardsFunction.points = PlayerPrefs.GetInt("points");
  CardsFunction.overall = PlayerPrefs.GetInt("overall");
  ProfileStats.wons = PlayerPrefs.GetInt("wons");
  ProfileStats.draw = PlayerPrefs.GetInt("draw");
  ProfileStats.lose = PlayerPrefs.GetInt("lose");
  Inform1.BalotelliInform1 = PlayerPrefs.GetInt("BalotelliInform1");
}

}
