/*
 * Two static ranking ints, kept across scene reloads by every Load.
 */
using UnityEngine;

[System.Serializable]
public class RankingGraczy : MonoBehaviour
{
	
	public static int UnlockRanking;
	
	public static int RankingSended;
}
