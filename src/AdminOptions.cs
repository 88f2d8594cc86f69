/*
 * Button handlers that change saved progress directly. Each value method updates a static on
 * another class and then writes it to PlayerPrefs under a key of the same name, so the change is
 * kept after a restart. The remaining methods load the Game scene or open a web page.
 */
using UnityEngine;
using System;
 
[System.Serializable]
public class AdminOptions : MonoBehaviour {
 
public GameObject SpecialCard1;
	/// <summary>
	/// Two-digit day of the month, such as "07", fixed when the type first initializes, so it does
	/// not change while the app keeps running.
	/// </summary>
	public static string dateDay = System.DateTime.Now.ToString("dd");

	public static void UnlockRankingAdmin() //admin func
	{
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	public void AddReward() //admin func
	{
		// Points and YourEXP both rise by 50, and each is saved right after it changes, so the
		// stored keys match the statics.
		CardsFunction.points = CardsFunction.points + 50;
		PlayerPrefs.SetInt ("points", CardsFunction.points);
		RankSystem.YourEXP = RankSystem.YourEXP + 50;
		PlayerPrefs.SetInt ("YourEXP", RankSystem.YourEXP);
	}

	public void AddCoins() //admin func
	{
		CardsFunction.coins = CardsFunction.coins + 100000;
		PlayerPrefs.SetInt ("coins", CardsFunction.coins);
	}

	public void AddPoints() //admin func
	{
		CardsFunction.points = CardsFunction.points + 100;
		PlayerPrefs.SetInt ("points", CardsFunction.points);
	}

	public void AddOwnCard() //admin func
	{
		// SpecialCard1 must be assigned in the Inspector, or SetActive throws before the flag is
		// saved.
		SpecialCards1.mivarix1 = 1;
		SpecialCard1.SetActive (true);
		PlayerPrefs.SetInt ("mivarix1", SpecialCards1.mivarix1);
	}

	public void Play() //admin func
	{
		Application.LoadLevel ("Game");
	}

	public void GoToPage() //admin func
	{
		Application.OpenURL ("https://www.pages.example/futs-17/");
	}

	public void GoToVideo() //admin func
	{
		Application.OpenURL ("https://www.video.example/watch?v=futs17trailer");
	}

	public void GoToPage_FUTS18() //admin func
	{
		Application.OpenURL ("https://store.example/apps/details?id=com.example.FUTS18");
	}

}
