/*
 * Lets the player hold at most one Christmas pack, bought for 50 points or 30000 coins from the
 * static balances in CardsFunction, then sold or opened. Whether a pack is held is kept in
 * PackBuyedXmas, which guards purchases, and in PackXmasSave, which is saved to PlayerPrefs; each
 * buy, sell or open sets both together and toggles the XmasPack and QuickXmasPack objects. Opening
 * draws a number and, for the numbers tied to a card, marks that card as owned in another class's
 * static field and in its own PlayerPrefs key.
 */
using UnityEngine;

[System.Serializable]
public class XmasPackSystem : MonoBehaviour
{
	
	public GameObject PackOpenNotPlayerInPack;
	
	public GameObject PackOpenPlayerHasBeenInPack;
	
	public GameObject CannotBuyPack;
	
	public int PackBuyedXmas;
	
	public GameObject NotEnoughMoney;
	
	public int RandomNumbers;
	
	public GameObject XmasPack;
	
	public GameObject QuickXmasPack;
	
	public GameObject Hunter;
	
	public GameObject lacazzet1;
	
	public GameObject Costa1;
	
	public GameObject Pirlo1;
	
	public GameObject machado1Hero;
	
	public GameObject aduriz1MOTM;
	
	public int PackXmasSave;
	
	public virtual void Start()
	{
		// A held pack is read back from the key that a purchase saves, so the guard against a second
		// purchase still sees it after a reload.
		PackBuyedXmas = PlayerPrefs.GetInt( "PackXmasSave" );
		PackXmasSave = PlayerPrefs.GetInt( "PackXmasSave" );
		if ( PackXmasSave == 1 )
		{
			XmasPack.SetActive( true );
			QuickXmasPack.SetActive( true );
		}
	}
	
	public virtual void RandomTest()
	{
		// Random.Range with int arguments excludes the upper bound, so this stores 0 to 24;
		// XmasPackOpen overwrites the field with its own draw.
		RandomNumbers = Random.Range( 0, 25 );
	}
	
	public virtual void RestartScene()
	{
		// Reloads the scene that is currently loaded, which runs Start again and re-reads the
		// saved pack flag.
		Application.LoadLevel( Application.loadedLevel );
	}
	
	public virtual void XmasPackBuyForPoints()
	{
		
		if ( PackBuyedXmas == 0 )
		{
			// The two checks are separate ifs on the balance before it is reduced, so exactly one
			// of them runs: 49 points shows NotEnoughMoney, while 50 points drops the balance to
			// 0.
			if ( CardsFunction.points < 50 ) NotEnoughMoney.SetActive( true );
			if ( CardsFunction.points >= 50 )
			{
				CardsFunction.points -= 50;
				XmasPack.SetActive( true );
				PackBuyedXmas = 1;
				PackXmasSave = 1;
				PlayerPrefs.SetInt( "PackXmasSave", PackXmasSave );
				QuickXmasPack.SetActive( true );
			}
		}
		else if ( PackBuyedXmas == 1 ) CannotBuyPack.SetActive( true );
	}
	
	public virtual void XmasPackBuy()
	{
		
		if ( PackBuyedXmas == 0 )
		{
			if ( CardsFunction.coins < 30000 ) NotEnoughMoney.SetActive( true );
			if ( CardsFunction.coins >= 30000 )
			{
				CardsFunction.coins -= 30000;
				XmasPack.SetActive( true );
				PackBuyedXmas = 1;
				PackXmasSave = 1;
				PlayerPrefs.SetInt( "PackXmasSave", PackXmasSave );
				QuickXmasPack.SetActive( true );
			}
		}
		else if ( PackBuyedXmas == 1 ) CannotBuyPack.SetActive( true );
	}
	
	public virtual void XmasPackSell()
	{
		
		// Selling a held pack pays 40000 coins, and a coin purchase costs 30000.
		if ( PackBuyedXmas == 1 )
		{
			CardsFunction.coins += 40000;
			XmasPack.SetActive( false );
			PackBuyedXmas = 0;
			PackXmasSave = 0;
			PlayerPrefs.SetInt( "PackXmasSave", PackXmasSave );
			QuickXmasPack.SetActive( false );
		}
	}
	
	public virtual void XmasPackOpen()
	{
		
		// Draws 0 to 8, nine equally likely outcomes; the held flag is cleared before the prize is
		// chosen, so the pack is used up whatever the draw.
		RandomNumbers = Random.Range( 0, 9 );
		PackBuyedXmas = 0;
		XmasPack.SetActive( false );
		PackXmasSave = 0;
		PlayerPrefs.SetInt( "PackXmasSave", PackXmasSave );
		QuickXmasPack.SetActive( false );
		// The draw is never negative, so this panel appears on every open; draws 0 and 7 match no
		// card below, while 3 and 4 both give Costa1, a 2 in 9 chance.
		if ( RandomNumbers >= 0 ) PackOpenNotPlayerInPack.SetActive( true );
		if ( RandomNumbers == 1 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			Hunter.SetActive( true );
			SpecialCards1.Hunter = 1;
			PlayerPrefs.SetInt( "Hunter", SpecialCards1.Hunter );
		}
		if ( RandomNumbers == 2 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			lacazzet1.SetActive( true );
			Movember.lacazzet1 = 1;
			PlayerPrefs.SetInt( "lacazzet1", Movember.lacazzet1 );
		}
		if ( RandomNumbers == 3 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			Costa1.SetActive( true );
			HalloweenCards.Costa1 = 1;
			PlayerPrefs.SetInt( "Costa1", HalloweenCards.Costa1 );
		}
		if ( RandomNumbers == 4 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			Costa1.SetActive( true );
			HalloweenCards.Costa1 = 1;
			PlayerPrefs.SetInt( "Costa1", HalloweenCards.Costa1 );
		}
		if ( RandomNumbers == 5 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			Pirlo1.SetActive( true );
			HalloweenCards.Pirlo1 = 1;
			PlayerPrefs.SetInt( "Pirlo1", HalloweenCards.Pirlo1 );
		}
		if ( RandomNumbers == 6 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			machado1Hero.SetActive( true );
			SpecialCards2.machado1Hero = 1;
			PlayerPrefs.SetInt( "machado1Hero", SpecialCards2.machado1Hero );
		}
		if ( RandomNumbers == 8 )
		{
			PackOpenPlayerHasBeenInPack.SetActive( true );
			aduriz1MOTM.SetActive( true );
			SpecialCards2.aduriz1MOTM = 1;
			PlayerPrefs.SetInt( "aduriz1MOTM", SpecialCards2.aduriz1MOTM );
		}
	}
}
