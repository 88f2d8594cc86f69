/*
 * Startup step that copies three saved card flags and the RankingSended value from PlayerPrefs
 * into statics on other classes. It then reads the day of the month and may reset
 * RankingGraczy.UnlockRanking to 0 and save it. The day is taken once from the local clock as two
 * digits from "01" to "31". The day tests are separate ifs, but a single value can match at most
 * one of them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
 
[System.Serializable]
public class StartSettings : MonoBehaviour {
 
/// <summary>
/// Computed by a static initializer, so a session left running past midnight keeps the earlier day.
/// It is a separate field from the one on AdminOptions, though it uses the same format.
/// </summary>
public static string dateDay = System.DateTime.Now.ToString("dd");
	public GameObject SpamProtection;
	public GameObject UnlockingTime;
	public GameObject NickError;

void Start ()
	{
	// Missing keys read as 0, so these flags start cleared on a fresh install.
	Belgium.hazard1 = PlayerPrefs.GetInt ("hazard1");
	England.rooney1 = PlayerPrefs.GetInt ("rooney1");
	Brazil.neymar1 = PlayerPrefs.GetInt ("neymar1");
	RankingGraczy.RankingSended = PlayerPrefs.GetInt ("RankingSended");

	// Days 02 through 31 are listed except 10 and 20. On 01, 10 and 20 no block matches, and this
	// method leaves the saved UnlockRanking as it was.
	if (dateDay == "02") { //date
		RankingGraczy.UnlockRanking = 0;
		// Writes the same key and value as AdminOptions.UnlockRankingAdmin, so either path leaves
		// identical saved state.
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
						}

	if (dateDay == "03") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "04") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "05") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "06") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "07") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "08") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	// Example: on the 9th the string is "09" and this block runs; on the 10th it is "10" and
	// nothing below matches until the day changes.
	if (dateDay == "09") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "11") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "12") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "13") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "14") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "15") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "16") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "17") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "18") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "19") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	// The tests jump from 19 to 21, so on the 20th the stored value is untouched.
	if (dateDay == "21") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "22") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "23") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "24") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "25") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "26") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "27") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "28") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "29") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	if (dateDay == "30") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}

	// "31" is the highest possible value; the method has no default branch, so an unmatched day
	// just ends Start.
	if (dateDay == "31") { //date
		RankingGraczy.UnlockRanking = 0;
		PlayerPrefs.SetInt ("UnlockRanking", RankingGraczy.UnlockRanking);
	}
} 
}
