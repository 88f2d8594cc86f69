/*
 * Maps a numeric card code to one scene object and a fixed overall rating, then lets boosts raise
 * that rating. ShowCards reads the static CardSelect code, switches on the matching card object
 * and writes its rating into the static CardsFunction.overall, saving it to PlayerPrefs under
 * "overall". BoostActivated checks flags held as static fields on the boost classes. For each
 * boost whose rating range the current overall falls in, it shows that boost's image, adds its
 * bonus and saves again. BoostActivated tests whatever overall holds when it is called, so it sees
 * the chosen card's rating only if ShowCards has already run. CardSelectedRestart reloads the
 * current scene and sets the CardSelected flag, which CardSelectedWindow reads to decide whether
 * to show an info panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class PlayerDatabase : MonoBehaviour
{
    /// <summary>
    /// Static, so one code is shared by every PlayerDatabase instance and keeps its value across
    /// scene reloads; it is assigned outside this class and read by ShowCards. Its default of 0
    /// matches no branch there, so with no code set nothing is shown and overall is left as it was.
    /// </summary>
    public static int CardSelect;
    /// <summary>
    /// Panel switched on by CardSelectedWindow when CardSelected is 1; it has to be assigned in the
    /// Inspector, otherwise that call throws on the missing reference.
    /// </summary>
    public GameObject CardSelectedInfo;
    /// <summary>
    /// Static flag set to 1 by CardSelectedRestart and copied into PlayerPrefs under
    /// "CardSelected"; being static, it keeps that 1 through the scene reload the same method
    /// starts.
    /// </summary>
    public static int CardSelected;
    /// <summary>
    /// Each boost image here is switched on by BoostActivated when its boost applies to the current
    /// overall; an image that is already active simply stays shown.
    /// </summary>
    public GameObject BoostUltimateImage;
    public GameObject BoostUltimateCard;
    public GameObject BoostGoldImage;
    public GameObject BoostGoldCard;
    public GameObject BoostSilverImage;
    public GameObject BoostSilverCard;
    public GameObject BoostBronzeImage;
    public GameObject BoostBronzeCard;
    /// <summary>
    /// Each card object from here on is tied to exactly one code in ShowCards, which activates it
    /// for that code. Every one must be assigned in the Inspector, or selecting its code throws
    /// when SetActive is called on the empty reference.
    /// </summary>
    public GameObject buksaCards;
    public GameObject sobiech1Cards;
    public GameObject milik1Cards;
    public GameObject lewy1Cards;
    public GameObject trybull1Cards;
    public GameObject kimmich1Cards;
    public GameObject muller1Cards;
    public GameObject reus1Cards;
    public GameObject walker1Cards;
    public GameObject thorne1Cards;
    public GameObject young1Cards;
    public GameObject rooney1Cards;
    public GameObject Nunez1Cards;
    public GameObject Garcia1Cards;
    public GameObject Alonso1Cards;
    public GameObject Iniesta1Cards;
    public GameObject raveloson1Cards;
    public GameObject privat1Cards;
    public GameObject payet1Cards;
    public GameObject pogba1Cards;
    public GameObject vilhete1Cards;
    public GameObject silva1Cards;
    public GameObject quaresma1Cards;
    public GameObject ronaldo1Cards;
    public GameObject arrigo1Cards;
    public GameObject locelso1Cards;
    public GameObject aguero1Cards;
    public GameObject messi1Cards;
    public GameObject dimarco1Cards;
    public GameObject masina1Cards;
    public GameObject totti1Cards;
    public GameObject marchisio1Cards;
    public GameObject bernardo1Cards;
    public GameObject lsilva1Cards;
    public GameObject jonas1Cards;
    public GameObject neymar1Cards;
    public GameObject bastien1Cards;
    public GameObject bakkali1Cards;
    public GameObject debruyne1Cards;
    public GameObject hazard1Cards;
    public GameObject werkhoven1Cards;
    public GameObject gladon1Cards;
    public GameObject vilhena1Cards;
    public GameObject robben1Cards;
    public GameObject guerra1Cards;
    public GameObject zuniga1Cards;
    public GameObject zapata1Cards;
    public GameObject rodriguez1Cards;
    /// <summary>
    /// mivarix1Cards and the fields after it are reached by codes outside 1–48: 900–903, 990–994,
    /// 1000–1002, 2000–2012, 3000–3003, 4000–4004, 6000–6003, 7000–7005, 20001–20005, 21001 and
    /// 30006.
    /// </summary>
    public GameObject mivarix1Cards;
    public GameObject PogbaOTWCards;
    public GameObject HunterCards;
    public GameObject aduriz1MOTMCards;
    public GameObject milik2OTWCards;
    public GameObject machado1HeroCards;
    public GameObject BalotelliInform1Cards;
    public GameObject ColcloughInform1Cards;
    public GameObject Cetnarski1Cards;
    public GameObject NagaiInform1Cards;
    public GameObject RonaldoTOTW1Cards;
    public GameObject donnarummaTOTW6Cards;
    public GameObject grosickiTOTW6Cards;
    public GameObject sanchez1TOTW7Cards;
    public GameObject aubameyangTOTW8Cards;
    public GameObject baleTOTW8Cards;
    public GameObject quaresmaTOTW9Cards;
    public GameObject NeymarTOTW9Cards;
    public GameObject ronaldoTOTW10Cards;
    public GameObject Pele1Cards;
    public GameObject GiggsCards;
    public GameObject PuyolCards;
    public GameObject DelPieroLegendCards;
    public GameObject Akinfenwa1Cards;
    public GameObject SonPOTM1Cards;
    public GameObject Gaspar1Cards;
    public GameObject JensenPOTM1Cards;
    public GameObject HazardPOTM1Cards;
    public GameObject manotas1FUTChampionsCards;
    public GameObject gayle1FUTChampionsCards;
    public GameObject ronaldo1FUTChampionsCards;
    public GameObject Halloween1Cards;
    public GameObject Costa1Cards;
    public GameObject Pirlo1Cards;
    public GameObject Mor1Cards;
    public GameObject lacazzet1Cards;
    public GameObject sinclair1Cards;
    public GameObject ibrahimovic1Cards;
    public GameObject jedinak1Cards;
    public GameObject donovanMovember;
    public GameObject klichMovember;
    public GameObject WaltersSTPatrick;
    public GameObject TOTS_0;
    public GameObject lewandowski3Card;
    public GameObject messi3card;
    public GameObject griezmann3Card;
    public GameObject RonaldoTOTYCard;
    public GameObject MessiTOTYcard;
    public GameObject RamosTOTYCard;
    public GameObject fajrIMOTMCard;
    public GameObject IXBERO;

    /// <summary>
    /// Requests a reload of the current scene, then sets CardSelected to 1 and saves it. The lines
    /// after the load still run in this call, and because CardSelected is static the 1 is still
    /// there once the reloaded scene starts, which is what CardSelectedWindow reads.
    /// </summary>
    public virtual void CardSelectedRestart()
    {
        // loadedLevel is the index of the scene now running, so the same scene is loaded again;
        // its objects are rebuilt, but static fields such as CardSelect and CardSelected are not
        // reset by the load.
        Application.LoadLevel(Application.loadedLevel);
        CardSelected = 1;
        // Persisted copy under "CardSelected"; nothing in this class reads it back, so
        // CardSelectedWindow works from the static value rather than from PlayerPrefs.
        PlayerPrefs.SetInt("CardSelected", CardSelected);
    }

    /// <summary>
    /// Shows CardSelectedInfo only when CardSelected is exactly 1; any other value, including the
    /// default 0, leaves the panel in whatever state it already had instead of hiding it.
    /// </summary>
    public virtual void CardSelectedWindow()
    {
        if (CardSelected == 1) CardSelectedInfo.SetActive(true);
    }

    /// <summary>
    /// Applies each boost whose used flag is 1 and whose range contains the current overall, adding
    /// its bonus and saving the result under "overall". The four checks run in sequence on the same
    /// overall, so an earlier boost changes what later checks see. Example: overall 73 with gold
    /// and silver both used; gold fails (73 &lt; 75), silver passes and gives 76. Because gold is
    /// tested before silver, a card lifted by silver to 75 or more in this call does not also get
    /// gold.
    /// </summary>
    public virtual void BoostActivated()
    {
        // Ultimate applies from 50 upward and adds CardBoostUltimate.LastAddedOverall, a value
        // held on that class, instead of a fixed step. It is checked first, so the gold, silver
        // and bronze ranges below are tested against the already raised overall.
        if (CardBoostUltimate.BoostUltimateUsed == 1 && CardsFunction.overall >= 50)
        {
            BoostUltimateImage.SetActive(true);
            CardsFunction.overall += CardBoostUltimate.LastAddedOverall;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }

        // Gold: 75 and above, plus 2; e.g. 80 becomes 82. No upper bound is checked, so a 99 card
        // becomes 101.
        if (CardBoost.BoostGoldUsed == 1 && CardsFunction.overall >= 75)
        {
            BoostGoldImage.SetActive(true);
            CardsFunction.overall += 2;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Silver: 65 to 74 inclusive, plus 3; e.g. 74 becomes 77, which lies outside the bronze
        // range tested next, so bronze cannot also apply after silver in the same call.
        if (CardBoostSilver.BoostSilverUsed == 1 && CardsFunction.overall >= 65 && CardsFunction.overall <= 74)
        {
            BoostSilverImage.SetActive(true);
            CardsFunction.overall += 3;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Bronze: 50 to 64 inclusive, plus 5; e.g. 64 becomes 69. A rating under 50 passes none of
        // the four checks and is left unchanged.
        if (CardBoostBronze.BoostBronzeUsed == 1 && CardsFunction.overall >= 50 && CardsFunction.overall <= 64)
        {
            BoostBronzeImage.SetActive(true);
            CardsFunction.overall += 5;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
    }

    /// <summary>
    /// Activates the object for the static CardSelect code and sets CardsFunction.overall to that
    /// card's fixed rating, saving it under "overall". The branches are separate ifs rather than an
    /// else chain, but each compares against a different code and none changes CardSelect, so at
    /// most one runs per call and their order in the method has no effect. A code with no branch
    /// changes nothing. Only activation happens here: an object switched on by an earlier call
    /// stays on.
    /// </summary>
    public virtual void ShowCards()
    {
        // Codes 1 to 48 form the first block. Example: code 4 shows lewy1Cards and sets overall to
        // 90; if gold is used, a later BoostActivated call turns that into 92.
        if (CardSelect == 1)
        {
            buksaCards.SetActive(true);
            // The rating replaces overall outright, so any bonus a previous BoostActivated call
            // added is discarded when a card is shown again. 64 is the top of the bronze range, so
            // bronze would give 69.
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2)
        {
            sobiech1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 3)
        {
            milik1Cards.SetActive(true);
            CardsFunction.overall = 79;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 4)
        {
            lewy1Cards.SetActive(true);
            CardsFunction.overall = 90;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 5)
        {
            trybull1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 6)
        {
            kimmich1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7)
        {
            muller1Cards.SetActive(true);
            CardsFunction.overall = 86;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 8)
        {
            reus1Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 9)
        {
            walker1Cards.SetActive(true);
            // 62 falls in the bronze range; with bronze used, BoostActivated raises it to 67.
            CardsFunction.overall = 62;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 10)
        {
            thorne1Cards.SetActive(true);
            CardsFunction.overall = 72;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 11)
        {
            young1Cards.SetActive(true);
            CardsFunction.overall = 79;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 12)
        {
            rooney1Cards.SetActive(true);
            CardsFunction.overall = 84;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 13)
        {
            Nunez1Cards.SetActive(true);
            CardsFunction.overall = 61;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 14)
        {
            Garcia1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 15)
        {
            Alonso1Cards.SetActive(true);
            CardsFunction.overall = 84;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 16)
        {
            Iniesta1Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 17)
        {
            raveloson1Cards.SetActive(true);
            // 56 is inside bronze's 50–64 range, so bronze's +5 gives 61.
            CardsFunction.overall = 56;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 18)
        {
            privat1Cards.SetActive(true);
            CardsFunction.overall = 73;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 19)
        {
            payet1Cards.SetActive(true);
            CardsFunction.overall = 86;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 20)
        {
            pogba1Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 21)
        {
            vilhete1Cards.SetActive(true);
            CardsFunction.overall = 59;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 22)
        {
            silva1Cards.SetActive(true);
            CardsFunction.overall = 69;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 23)
        {
            quaresma1Cards.SetActive(true);
            CardsFunction.overall = 83;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 24)
        {
            ronaldo1Cards.SetActive(true);
            // 94 is above silver's and bronze's ranges; of the fixed boosts only gold applies,
            // giving 96.
            CardsFunction.overall = 94;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 25)
        {
            arrigo1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 26)
        {
            locelso1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 27)
        {
            aguero1Cards.SetActive(true);
            CardsFunction.overall = 89;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 28)
        {
            messi1Cards.SetActive(true);
            CardsFunction.overall = 93;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 29)
        {
            dimarco1Cards.SetActive(true);
            CardsFunction.overall = 63;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 30)
        {
            masina1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 31)
        {
            totti1Cards.SetActive(true);
            CardsFunction.overall = 80;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 32)
        {
            marchisio1Cards.SetActive(true);
            CardsFunction.overall = 86;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 33)
        {
            bernardo1Cards.SetActive(true);
            CardsFunction.overall = 60;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 34)
        {
            lsilva1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 35)
        {
            jonas1Cards.SetActive(true);
            CardsFunction.overall = 84;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 36)
        {
            neymar1Cards.SetActive(true);
            CardsFunction.overall = 92;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 37)
        {
            bastien1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 38)
        {
            bakkali1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 39)
        {
            debruyne1Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 40)
        {
            hazard1Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 41)
        {
            werkhoven1Cards.SetActive(true);
            // 55 is among the lowest ratings in the first block and still at least 50, so both
            // ultimate and bronze can apply to it.
            CardsFunction.overall = 55;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 42)
        {
            gladon1Cards.SetActive(true);
            CardsFunction.overall = 69;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 43)
        {
            vilhena1Cards.SetActive(true);
            CardsFunction.overall = 76;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 44)
        {
            robben1Cards.SetActive(true);
            CardsFunction.overall = 87;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 45)
        {
            guerra1Cards.SetActive(true);
            CardsFunction.overall = 60;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 46)
        {
            zuniga1Cards.SetActive(true);
            CardsFunction.overall = 73;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 47)
        {
            zapata1Cards.SetActive(true);
            CardsFunction.overall = 78;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 48)
        {
            rodriguez1Cards.SetActive(true);
            CardsFunction.overall = 87;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Codes jump from 48 to 900 here; a code anywhere in 49–899 reaches no branch and leaves
        // overall unchanged.
        if (CardSelect == 900)
        {
            mivarix1Cards.SetActive(true);
            CardsFunction.overall = 96;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 901)
        {
            PogbaOTWCards.SetActive(true);
            CardsFunction.overall = 89;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 902)
        {
            HunterCards.SetActive(true);
            CardsFunction.overall = 75;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 903)
        {
            aduriz1MOTMCards.SetActive(true);
            CardsFunction.overall = 86;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 990 and 991 continue in 992–994 further down the method; codes are spread through the
        // method, so search all of it when picking a new one.
        if (CardSelect == 990)
        {
            milik2OTWCards.SetActive(true);
            CardsFunction.overall = 83;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 991)
        {
            machado1HeroCards.SetActive(true);
            CardsFunction.overall = 80;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Each code from this range pairs one card object with one rating. When adding
        // a card here, pick a code that no other branch already uses.
        if (CardSelect == 2000)
        {
            BalotelliInform1Cards.SetActive(true);
            CardsFunction.overall = 82;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2001)
        {
            ColcloughInform1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2002)
        {
            Cetnarski1Cards.SetActive(true);
            CardsFunction.overall = 73;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2003)
        {
            NagaiInform1Cards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2004)
        {
            RonaldoTOTW1Cards.SetActive(true);
            CardsFunction.overall = 95;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2005)
        {
            donnarummaTOTW6Cards.SetActive(true);
            CardsFunction.overall = 84;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2006)
        {
            grosickiTOTW6Cards.SetActive(true);
            CardsFunction.overall = 82;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2007)
        {
            sanchez1TOTW7Cards.SetActive(true);
            CardsFunction.overall = 88;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2008)
        {
            aubameyangTOTW8Cards.SetActive(true);
            CardsFunction.overall = 87;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2009)
        {
            baleTOTW8Cards.SetActive(true);
            CardsFunction.overall = 91;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 2011 and 2012 are tested before 2010; the order does not matter because only one code
        // can equal CardSelect.
        if (CardSelect == 2011)
        {
            quaresmaTOTW9Cards.SetActive(true);
            CardsFunction.overall = 85;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2012)
        {
            NeymarTOTW9Cards.SetActive(true);
            CardsFunction.overall = 93;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 2010)
        {
            ronaldoTOTW10Cards.SetActive(true);
            CardsFunction.overall = 96;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // The 4000–4004 block sits here, ahead of the 1000s, 6000s and 3000s that follow.
        if (CardSelect == 4000)
        {
            Akinfenwa1Cards.SetActive(true);
            CardsFunction.overall = 72;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 4001)
        {
            SonPOTM1Cards.SetActive(true);
            CardsFunction.overall = 83;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 4002)
        {
            Gaspar1Cards.SetActive(true);
            CardsFunction.overall = 81;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 4003)
        {
            JensenPOTM1Cards.SetActive(true);
            CardsFunction.overall = 80;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 4004)
        {
            HazardPOTM1Cards.SetActive(true);
            CardsFunction.overall = 90;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Codes 1000–1002; 64 and 74 are the tops of the bronze and silver ranges, so bronze or
        // silver would add 5 or 3 to them.
        if (CardSelect == 1000)
        {
            manotas1FUTChampionsCards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 1001)
        {
            gayle1FUTChampionsCards.SetActive(true);
            CardsFunction.overall = 74;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 1002)
        {
            ronaldo1FUTChampionsCards.SetActive(true);
            CardsFunction.overall = 95;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Codes 6000–6003, all rated 89 or more, so gold is the only fixed boost that can apply to
        // them.
        if (CardSelect == 6000)
        {
            Pele1Cards.SetActive(true);
            CardsFunction.overall = 95;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 6001)
        {
            GiggsCards.SetActive(true);
            CardsFunction.overall = 89;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 6002)
        {
            PuyolCards.SetActive(true);
            CardsFunction.overall = 90;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 6003)
        {
            DelPieroLegendCards.SetActive(true);
            CardsFunction.overall = 90;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Codes 3000–3003; 3003 gives 64, inside the bronze range.
        if (CardSelect == 3000)
        {
            Halloween1Cards.SetActive(true);
            CardsFunction.overall = 80;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 3001)
        {
            Costa1Cards.SetActive(true);
            CardsFunction.overall = 85;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 3002)
        {
            Pirlo1Cards.SetActive(true);
            CardsFunction.overall = 83;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 3003)
        {
            Mor1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 7001 is tested before 7000; as with the other out-of-order codes, only equality with
        // CardSelect matters.
        if (CardSelect == 7001)
        {
            lacazzet1Cards.SetActive(true);
            CardsFunction.overall = 86;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7000)
        {
            sinclair1Cards.SetActive(true);
            CardsFunction.overall = 64;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7002)
        {
            ibrahimovic1Cards.SetActive(true);
            CardsFunction.overall = 91;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7003)
        {
            jedinak1Cards.SetActive(true);
            CardsFunction.overall = 77;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7004)
        {
            donovanMovember.SetActive(true);
            // 59 is in the bronze range; with bronze used it becomes 64.
            CardsFunction.overall = 59;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 7005)
        {
            klichMovember.SetActive(true);
            CardsFunction.overall = 71;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 992–994 complete the 990 group started above.
        if (CardSelect == 992)
        {
            lewandowski3Card.SetActive(true);
            CardsFunction.overall = 92;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 993)
        {
            messi3card.SetActive(true);
            CardsFunction.overall = 94;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 994)
        {
            griezmann3Card.SetActive(true);
            CardsFunction.overall = 89;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // Codes 20001–20005 are split across this group and the end of the method. A rating of 99
        // here rises to 101 if gold is used, since nothing limits the sum.
        if (CardSelect == 20001)
        {
            RonaldoTOTYCard.SetActive(true);
            CardsFunction.overall = 99;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 20002)
        {
            MessiTOTYcard.SetActive(true);
            CardsFunction.overall = 98;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 20003)
        {
            RamosTOTYCard.SetActive(true);
            CardsFunction.overall = 95;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        if (CardSelect == 20004)
        {
            fajrIMOTMCard.SetActive(true);
            CardsFunction.overall = 82;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 30006 is the highest code handled; it sits between 20004 and 21001 in the method, which
        // again does not change which branch runs.
        if (CardSelect == 30006)
        {
            WaltersSTPatrick.SetActive(true);
            CardsFunction.overall = 75;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 21001 sets 99, the same top rating as 20001.
        if (CardSelect == 21001)
        {
            TOTS_0.SetActive(true);
            CardsFunction.overall = 99;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
        // 20005 completes the 20001–20005 run; it is tested last, after 21001 and 30006.
        if (CardSelect == 20005)
        {
            IXBERO.SetActive(true);
            CardsFunction.overall = 89;
            PlayerPrefs.SetInt("overall", CardsFunction.overall);
        }
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }

    /// <summary>
    /// Empty static constructor; CardSelect and CardSelected keep their default of 0 until other
    /// code assigns them.
    /// </summary>
    static PlayerDatabase()
    {
    }
}
