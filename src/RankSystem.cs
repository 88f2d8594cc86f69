/*
 * Loads the saved experience total, shows it as text on every GUI pass and, in Start only, turns
 * on the badge for the rank band it falls in. The total sits in a static field shared by every
 * instance and is saved under "YourEXP" by AddEXP, so a gain shows in the text at once but in the
 * badge only after the next Start.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class RankSystem : MonoBehaviour
{
	
	[System.NonSerialized]
	public static int YourEXP;
	
	public GameObject NoRank;
	
	public GameObject bronze1;
	
	public GameObject bronze2;
	
	public GameObject bronze3;
	
	public GameObject silver1;
	
	public GameObject silver2;
	
	public GameObject silver3;
	
	public GameObject gold1;
	
	public GameObject gold2;
	
	public GameObject gold3;
	
	public Text YourExpText;
	
	public virtual void OnGUI()
	{
		YourExpText.text = string.Empty + YourEXP;
	}
	
	public virtual void Start()
	{
		
		YourEXP = PlayerPrefs.GetInt( "YourEXP" );
		
		// Each band turns its badge on and then off again if the total reaches the next threshold,
		// so the highest matching band is left showing; e.g. 3500 hides NoRank, shows then hides
		// bronze1, and leaves bronze2 on.
		if ( YourEXP <= 1000 )
		{
			NoRank.SetActive( true );
			if ( YourEXP >= 1000 ) NoRank.SetActive( false );
		}
		
		if ( YourEXP >= 1000 )
		{
			bronze1.SetActive( true );
			if ( YourEXP >= 1000 ) NoRank.SetActive( false );
			if ( YourEXP >= 3000 ) bronze1.SetActive( false );
		}
		
		if ( YourEXP >= 3000 )
		{
			bronze2.SetActive( true );
			if ( YourEXP >= 4000 ) bronze2.SetActive( false );
		}
		
		if ( YourEXP >= 4000 )
		{
			bronze3.SetActive( true );
			if ( YourEXP >= 6000 ) bronze3.SetActive( false );
		}
		
		if ( YourEXP >= 6000 )
		{
			silver1.SetActive( true );
			if ( YourEXP >= 8000 ) silver1.SetActive( false );
		}
		
		if ( YourEXP >= 8000 )
		{
			silver2.SetActive( true );
			if ( YourEXP >= 10000 ) silver2.SetActive( false );
		}
		
		if ( YourEXP >= 10000 )
		{
			silver3.SetActive( true );
			if ( YourEXP >= 12000 ) silver3.SetActive( false );
		}
		
		if ( YourEXP >= 12000 )
		{
			gold1.SetActive( true );
			if ( YourEXP >= 14000 ) gold1.SetActive( false );
		}
		
		if ( YourEXP >= 14000 )
		{
			gold2.SetActive( true );
			if ( YourEXP >= 16000 ) gold2.SetActive( false );
		}
		
		if ( YourEXP >= 16000 )
		{
			gold3.SetActive( true );
		}
	}
	
	public virtual void AddEXP()
	{
		YourEXP = YourEXP + 100;
		PlayerPrefs.SetInt( "YourEXP", YourEXP );
	}
}
