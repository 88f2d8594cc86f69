/*
 * Shows the static win, draw and loss counts, which MatchScript updates, in three text fields on
 * every OnGUI call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ProfileStats : MonoBehaviour {

public static int wons;
public static int draw;
public static int lose;

public Text Txt_wons;
public Text Txt_draw;
public Text Txt_lose;


public void OnGUI () {

  Txt_wons.text = "" + wons;
  Txt_draw.text = "" + draw;
  Txt_lose.text = "" + lose;
  }

public void Start () {

}

public void Update () {

}
}
