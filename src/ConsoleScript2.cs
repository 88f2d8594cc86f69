/*
 * Runs seasonal card-shop and event screens as Unity components. They keep integer ownership flags
 * in PlayerPrefs and spend or add to the shared CardsFunction.coins and CardsFunction.points
 * balances. Each component's Start reads its flags and shows or hides one "owned" marker object
 * per flag; Buy, Select and Sell methods then change the flag, the balance and the marker together
 * and write the flag back. Select stores a fixed card ID in PlayerDatabase.CardSelect and under
 * the "CardSelect" key, and Sell clears that selection and CardsFunction.overall only when the
 * sold card's ID is the selected one. The Halloween component instead shows its event objects on
 * 31 October and tracks five collectable pumpkins, each collection adding a fixed coin and point
 * reward and saving that pumpkin's flag.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Shows the event objects only when the local date is 31 October and restores which of five
/// pumpkins were already collected. It turns each collection into a counter increment, a reward and
/// saved flags. The counter and the per-pumpkin flags are stored under separate keys, so the
/// displayed total comes from Halloween_Pumpkins_Collected, not from summing the five flags.
/// </summary>
[Serializable]
public class Halloween : UnityEngine.MonoBehaviour
{

	public UnityEngine.GameObject HalloweenEvent;

	public UnityEngine.GameObject HalloweenShopPromoOffer;

	public UnityEngine.GameObject Halloween_BG;

	public UnityEngine.GameObject SpecialOffer;

	/// <summary>
	/// Running count shown as "N/5". It is loaded from and saved to the
	/// "Halloween_Pumpkins_Collected" key and raised by one on each Collect call.
	/// </summary>
	public int Halloween_Pumpkins_Collected;

	[NonSerialized]
	public static string date = System.DateTime.Now.ToString("ddMMyyy");

	/// <summary>
	/// These static strings are computed from the local clock once, when the type is initialized,
	/// so they keep that value for as long as the process runs. "dd" and "MM" give zero-padded
	/// two-digit text, which is why Start can compare them with "31" and "10".
	/// </summary>
	[NonSerialized]
	public static string dateDay = System.DateTime.Now.ToString("dd");

	[NonSerialized]
	public static string dateMonth = System.DateTime.Now.ToString("MM");

	[NonSerialized]
	public static string dateYear = System.DateTime.Now.ToString("yyyy");

	public UnityEngine.UI.Text TextHalloween;

	public UnityEngine.GameObject HalloweenCollectAlert;

	public UnityEngine.GameObject HalloweenStatsActive;

	public UnityEngine.GameObject pumpkin1;

	public UnityEngine.GameObject pumpkin2;

	public UnityEngine.GameObject pumpkin3;

	public UnityEngine.GameObject pumpkin4;

	public UnityEngine.GameObject pumpkin5;

	/// <summary>
	/// Per-pumpkin flags, where 1 means collected; each is read in Start and set by the matching
	/// Collect method. A value of 0, which GetInt returns for a key never saved, leaves the pumpkin
	/// as the scene or the date check left it.
	/// </summary>
	public int pumpkin1Collected;

	public int pumpkin2Collected;

	public int pumpkin3Collected;

	public int pumpkin4Collected;

	public int pumpkin5Collected;

	public virtual void Start()
	{
		// Both parts must match. On any other day the event objects keep whatever active state the
		// scene gives them, and SpecialOffer is turned off only on this day.
		if (Halloween.dateDay == "31" && Halloween.dateMonth == "10")
		{
			this.HalloweenEvent.SetActive(true);
			this.HalloweenShopPromoOffer.SetActive(true);
			this.Halloween_BG.SetActive(true);
			this.HalloweenStatsActive.SetActive(true);
			this.SpecialOffer.SetActive(false);
			this.pumpkin1.SetActive(true);
			this.pumpkin2.SetActive(true);
			this.pumpkin3.SetActive(true);
			this.pumpkin4.SetActive(true);
			this.pumpkin5.SetActive(true);
		}
		// Flags are loaded after the date block, so a pumpkin activated for the event is hidden
		// again if it was collected in an earlier session.
		this.Halloween_Pumpkins_Collected = UnityEngine.PlayerPrefs.GetInt("Halloween_Pumpkins_Collected");
		this.pumpkin1Collected = UnityEngine.PlayerPrefs.GetInt("pumpkin1Collected");
		this.pumpkin2Collected = UnityEngine.PlayerPrefs.GetInt("pumpkin2Collected");
		this.pumpkin3Collected = UnityEngine.PlayerPrefs.GetInt("pumpkin3Collected");
		this.pumpkin4Collected = UnityEngine.PlayerPrefs.GetInt("pumpkin4Collected");
		this.pumpkin5Collected = UnityEngine.PlayerPrefs.GetInt("pumpkin5Collected");
		// Only the value 1 hides a pumpkin. Nothing here clears these keys, so a pumpkin collected
		// once stays hidden on later event days as well.
		if ((this.pumpkin1Collected == 1))
		{
			this.pumpkin1.SetActive(false);
		}
		if ((this.pumpkin2Collected == 1))
		{
			this.pumpkin2.SetActive(false);
		}
		if ((this.pumpkin3Collected == 1))
		{
			this.pumpkin3.SetActive(false);
		}
		if ((this.pumpkin4Collected == 1))
		{
			this.pumpkin4.SetActive(false);
		}
		if ((this.pumpkin5Collected == 1))
		{
			this.pumpkin5.SetActive(false);
		}
	}

	/// <summary>
	/// OnGUI can run several times per frame, and each call rebuilds the label from the counter;
	/// with 3 collected the text becomes "3/5". Starting from the empty string makes the runtime
	/// addition build a string from the integer.
	/// </summary>
	public virtual void OnGUI()
	{
		this.TextHalloween.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(System.String.Empty, this.Halloween_Pumpkins_Collected), "/5");
	}

	/// <summary>
	/// Adds one to the counter and saves it, shows the collect alert, and adds 1000 coins and 10
	/// points to the shared balances. It then hides pumpkin 1 and saves its flag as 1. Example:
	/// counter 2 and coins 5000 become counter 3 and coins 6000. The method does not read
	/// pumpkin1Collected, so every call performs all of these steps. The coin and point balances
	/// are changed only in memory here.
	/// </summary>
	public virtual void Pumpkin1Collect()
	{
		(this.Halloween_Pumpkins_Collected)++;
		UnityEngine.PlayerPrefs.SetInt("Halloween_Pumpkins_Collected", this.Halloween_Pumpkins_Collected);
		this.HalloweenCollectAlert.SetActive(true);
		CardsFunction.coins = (CardsFunction.coins + 1000);
		CardsFunction.points = (CardsFunction.points + 10);
		this.pumpkin1.SetActive(false);
		this.pumpkin1Collected = 1;
		UnityEngine.PlayerPrefs.SetInt("pumpkin1Collected", this.pumpkin1Collected);
	}

	/// <summary>
	/// Same steps as Pumpkin1Collect, applied to pumpkin2 and the "pumpkin2Collected" key.
	/// </summary>
	public virtual void Pumpkin2Collect()
	{
		(this.Halloween_Pumpkins_Collected)++;
		UnityEngine.PlayerPrefs.SetInt("Halloween_Pumpkins_Collected", this.Halloween_Pumpkins_Collected);
		this.HalloweenCollectAlert.SetActive(true);
		CardsFunction.coins = (CardsFunction.coins + 1000);
		CardsFunction.points = (CardsFunction.points + 10);
		this.pumpkin2.SetActive(false);
		this.pumpkin2Collected = 1;
		UnityEngine.PlayerPrefs.SetInt("pumpkin2Collected", this.pumpkin2Collected);
	}

	/// <summary>
	/// Same steps as Pumpkin1Collect, applied to pumpkin3 and the "pumpkin3Collected" key.
	/// </summary>
	public virtual void Pumpkin3Collect()
	{
		(this.Halloween_Pumpkins_Collected)++;
		UnityEngine.PlayerPrefs.SetInt("Halloween_Pumpkins_Collected", this.Halloween_Pumpkins_Collected);
		this.HalloweenCollectAlert.SetActive(true);
		CardsFunction.coins = (CardsFunction.coins + 1000);
		CardsFunction.points = (CardsFunction.points + 10);
		this.pumpkin3.SetActive(false);
		this.pumpkin3Collected = 1;
		UnityEngine.PlayerPrefs.SetInt("pumpkin3Collected", this.pumpkin3Collected);
	}

	/// <summary>
	/// Same steps as Pumpkin1Collect, applied to pumpkin4 and the "pumpkin4Collected" key.
	/// </summary>
	public virtual void Pumpkin4Collect()
	{
		(this.Halloween_Pumpkins_Collected)++;
		UnityEngine.PlayerPrefs.SetInt("Halloween_Pumpkins_Collected", this.Halloween_Pumpkins_Collected);
		this.HalloweenCollectAlert.SetActive(true);
		CardsFunction.coins = (CardsFunction.coins + 1000);
		CardsFunction.points = (CardsFunction.points + 10);
		this.pumpkin4.SetActive(false);
		this.pumpkin4Collected = 1;
		UnityEngine.PlayerPrefs.SetInt("pumpkin4Collected", this.pumpkin4Collected);
	}

	/// <summary>
	/// Same steps as Pumpkin1Collect, applied to pumpkin5 and the "pumpkin5Collected" key.
	/// </summary>
	public virtual void Pumpkin5Collect()
	{
		(this.Halloween_Pumpkins_Collected)++;
		UnityEngine.PlayerPrefs.SetInt("Halloween_Pumpkins_Collected", this.Halloween_Pumpkins_Collected);
		this.HalloweenCollectAlert.SetActive(true);
		CardsFunction.coins = (CardsFunction.coins + 1000);
		CardsFunction.points = (CardsFunction.points + 10);
		this.pumpkin5.SetActive(false);
		this.pumpkin5Collected = 1;
		UnityEngine.PlayerPrefs.SetInt("pumpkin5Collected", this.pumpkin5Collected);
	}

	public Halloween()
	{
	}

	public virtual void Main()
	{
	}

	static Halloween()
	{
	}
}

/// <summary>
/// Shop page for four cards whose owned flags are static, so every instance and other code read the
/// same values once Start has loaded them. Only Halloween1 has a Buy method here, while all four
/// have Select and Sell. Card IDs 3000 to 3003 are written to PlayerDatabase.CardSelect.
/// </summary>
[Serializable]
public class HalloweenCards : UnityEngine.MonoBehaviour
{

	public UnityEngine.GameObject haveError;

	public UnityEngine.GameObject NotEnoughMoney;

	/// <summary>
	/// Owned flag, where 1 means owned and 0 means not owned; it is loaded in Start from the key of
	/// the same name.
	/// </summary>
	[NonSerialized]
	public static int Halloween1;

	public UnityEngine.GameObject Halloween1Have;

	[NonSerialized]
	public static int Costa1;

	public UnityEngine.GameObject Costa1Have;

	[NonSerialized]
	public static int Pirlo1;

	public UnityEngine.GameObject Pirlo1Have;

	[NonSerialized]
	public static int Mor1;

	public UnityEngine.GameObject Mor1Have;

	public virtual void Start()
	{
		HalloweenCards.Halloween1 = UnityEngine.PlayerPrefs.GetInt("Halloween1");
		HalloweenCards.Costa1 = UnityEngine.PlayerPrefs.GetInt("Costa1");
		HalloweenCards.Pirlo1 = UnityEngine.PlayerPrefs.GetInt("Pirlo1");
		HalloweenCards.Mor1 = UnityEngine.PlayerPrefs.GetInt("Mor1");
		// Each flag is compared with 1 and with 0 separately. Any other stored value leaves the
		// marker in the state the scene set.
		if ((HalloweenCards.Halloween1 == 1))
		{
			this.Halloween1Have.SetActive(true);
		}
		if ((HalloweenCards.Halloween1 == 0))
		{
			this.Halloween1Have.SetActive(false);
		}
		if ((HalloweenCards.Costa1 == 1))
		{
			this.Costa1Have.SetActive(true);
		}
		if ((HalloweenCards.Costa1 == 0))
		{
			this.Costa1Have.SetActive(false);
		}
		if ((HalloweenCards.Pirlo1 == 1))
		{
			this.Pirlo1Have.SetActive(true);
		}
		if ((HalloweenCards.Pirlo1 == 0))
		{
			this.Pirlo1Have.SetActive(false);
		}
		if ((HalloweenCards.Mor1 == 1))
		{
			this.Mor1Have.SetActive(true);
		}
		if ((HalloweenCards.Mor1 == 0))
		{
			this.Mor1Have.SetActive(false);
		}
	}

	static HalloweenCards()
	{
	}

	public virtual void Halloween1Buy()
	{
		// When the card is owned this shows haveError. The flag is then 1, so the purchase branch
		// below is skipped in the same call.
		if ((HalloweenCards.Halloween1 == 1))
		{
			this.haveError.SetActive(true);
		}
		if ((HalloweenCards.Halloween1 == 0))
		{
			// The two balance tests share the 500000 threshold, so exactly one of them runs.
			// Example: 600000 coins leaves 100000 and marks the card owned, while 499999 coins
			// only shows NotEnoughMoney.
			if (CardsFunction.coins < 500000)
			{
				this.NotEnoughMoney.SetActive(true);
			}
			if (CardsFunction.coins >= 500000)
			{
				CardsFunction.coins = (CardsFunction.coins - 500000);
				HalloweenCards.Halloween1 = 1;
				this.Halloween1Have.SetActive(true);
				// Only the owned flag is saved; the reduced coin balance stays in
				// CardsFunction.coins.
				UnityEngine.PlayerPrefs.SetInt("Halloween1", HalloweenCards.Halloween1);
			}
		}
	}

	/// <summary>
	/// Does nothing unless the card is owned. Otherwise it stores 3000 as the selected card and
	/// saves it under "CardSelect".
	/// </summary>
	public virtual void Halloween1Select()
	{
		if ((HalloweenCards.Halloween1 == 1))
		{
			PlayerDatabase.CardSelect = 3000;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds the full 500000 price. If this card was equipped, it is cleared, and overall is reset
	/// to 0; both are saved.
	/// </summary>
	public virtual void Halloween1Sell()
	{
		if ((HalloweenCards.Halloween1 == 1))
		{
			HalloweenCards.Halloween1 = 0;
			UnityEngine.PlayerPrefs.SetInt("Halloween1", HalloweenCards.Halloween1);
			CardsFunction.coins = (CardsFunction.coins + 500000);
			this.Halloween1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 3000))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Stores 3001 as the selected card when Costa1 is owned.
	/// </summary>
	public virtual void Costa1Select()
	{
		if ((HalloweenCards.Costa1 == 1))
		{
			PlayerDatabase.CardSelect = 3001;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 50000 coins. Like every Sell here, it also clears the equipped card and the overall
	/// value when this card is the equipped one.
	/// </summary>
	public virtual void Costa1Sell()
	{
		if ((HalloweenCards.Costa1 == 1))
		{
			HalloweenCards.Costa1 = 0;
			UnityEngine.PlayerPrefs.SetInt("Costa1", HalloweenCards.Costa1);
			CardsFunction.coins = (CardsFunction.coins + 50000);
			this.Costa1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 3001))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Stores 3002 as the selected card when Pirlo1 is owned.
	/// </summary>
	public virtual void Pirlo1Select()
	{
		if ((HalloweenCards.Pirlo1 == 1))
		{
			PlayerDatabase.CardSelect = 3002;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Clears and saves the flag before adding the 50000 refund, so a second call in a row finds 0
	/// and does nothing. When 3002 is the selected card, both the selection and overall become 0
	/// and are saved; any other selected card is left alone.
	/// </summary>
	public virtual void Pirlo1Sell()
	{
		if ((HalloweenCards.Pirlo1 == 1))
		{
			HalloweenCards.Pirlo1 = 0;
			UnityEngine.PlayerPrefs.SetInt("Pirlo1", HalloweenCards.Pirlo1);
			CardsFunction.coins = (CardsFunction.coins + 50000);
			this.Pirlo1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 3002))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Stores 3003 as the selected card when Mor1 is owned.
	/// </summary>
	public virtual void Mor1Select()
	{
		if ((HalloweenCards.Mor1 == 1))
		{
			PlayerDatabase.CardSelect = 3003;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Same steps as Pirlo1Sell, using the "Mor1" key, a 50000 refund and ID 3003.
	/// </summary>
	public virtual void Mor1Sell()
	{
		if ((HalloweenCards.Mor1 == 1))
		{
			HalloweenCards.Mor1 = 0;
			UnityEngine.PlayerPrefs.SetInt("Mor1", HalloweenCards.Mor1);
			CardsFunction.coins = (CardsFunction.coins + 50000);
			this.Mor1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 3003))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// Shop page for four cards bought with coins. Buy acts only while a card is unowned and shows no
/// error when it is already owned. Sell refunds the same amount Buy charged, so buying and then
/// selling leaves coins unchanged. IDs 7000 to 7003 are used for selection.
/// </summary>
[Serializable]
public class Movember : UnityEngine.MonoBehaviour
{

	[NonSerialized]
	public static int sinclair1;

	public UnityEngine.GameObject sinclair1Have;

	[NonSerialized]
	public static int lacazzet1;

	public UnityEngine.GameObject lacazzet1Have;

	[NonSerialized]
	public static int ibrahimovic1;

	public UnityEngine.GameObject ibrahimovic1Have;

	[NonSerialized]
	public static int jedinak1;

	public UnityEngine.GameObject jedinak1Have;

	/// <summary>
	/// The one insufficient-coins message shared by all four Buy methods.
	/// </summary>
	public UnityEngine.GameObject NotEnoughMoney1;

	public virtual void Start()
	{
		Movember.jedinak1 = UnityEngine.PlayerPrefs.GetInt("jedinak1");
		Movember.sinclair1 = UnityEngine.PlayerPrefs.GetInt("sinclair1");
		Movember.lacazzet1 = UnityEngine.PlayerPrefs.GetInt("lacazzet1");
		Movember.ibrahimovic1 = UnityEngine.PlayerPrefs.GetInt("ibrahimovic1");
		if ((Movember.jedinak1 == 1))
		{
			this.jedinak1Have.SetActive(true);
		}
		if ((Movember.jedinak1 == 0))
		{
			this.jedinak1Have.SetActive(false);
		}
		if ((Movember.sinclair1 == 1))
		{
			this.sinclair1Have.SetActive(true);
		}
		if ((Movember.sinclair1 == 0))
		{
			this.sinclair1Have.SetActive(false);
		}
		if ((Movember.lacazzet1 == 1))
		{
			this.lacazzet1Have.SetActive(true);
		}
		if ((Movember.lacazzet1 == 0))
		{
			this.lacazzet1Have.SetActive(false);
		}
		if ((Movember.ibrahimovic1 == 1))
		{
			this.ibrahimovic1Have.SetActive(true);
		}
		if ((Movember.ibrahimovic1 == 0))
		{
			this.ibrahimovic1Have.SetActive(false);
		}
	}

	static Movember()
	{
	}

	/// <summary>
	/// Charges 400 coins when the card is unowned. With 1000 coins, 600 remain and flag 1 is saved
	/// before the marker is shown; with 399 coins only NotEnoughMoney1 appears.
	/// </summary>
	public virtual void Mov_sinclair1Buy()
	{
		if ((Movember.sinclair1 == 0))
		{
			if (CardsFunction.coins < 400)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 400)
			{
				CardsFunction.coins = (CardsFunction.coins - 400);
				Movember.sinclair1 = 1;
				UnityEngine.PlayerPrefs.SetInt("sinclair1", Movember.sinclair1);
				this.sinclair1Have.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7000 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_sinclair1Select()
	{
		if ((Movember.sinclair1 == 1))
		{
			PlayerDatabase.CardSelect = 7000;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 400 coins and saves the cleared flag. The selection and overall are reset only when
	/// 7000 is the selected card.
	/// </summary>
	public virtual void Mov_sinclair1Sell()
	{
		if ((Movember.sinclair1 == 1))
		{
			Movember.sinclair1 = 0;
			UnityEngine.PlayerPrefs.SetInt("sinclair1", Movember.sinclair1);
			CardsFunction.coins = (CardsFunction.coins + 400);
			this.sinclair1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7000))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Same pattern with a price of 3500 coins; exactly 3500 is enough and leaves 0.
	/// </summary>
	public virtual void Mov_lacazzet1Buy()
	{
		if ((Movember.lacazzet1 == 0))
		{
			if (CardsFunction.coins < 3500)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 3500)
			{
				CardsFunction.coins = (CardsFunction.coins - 3500);
				Movember.lacazzet1 = 1;
				UnityEngine.PlayerPrefs.SetInt("lacazzet1", Movember.lacazzet1);
				this.lacazzet1Have.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7001 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_lacazzet1Select()
	{
		if ((Movember.lacazzet1 == 1))
		{
			PlayerDatabase.CardSelect = 7001;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 3500 coins and resets the selection and overall only when 7001 is selected.
	/// </summary>
	public virtual void Mov_lacazzet1Sell()
	{
		if ((Movember.lacazzet1 == 1))
		{
			Movember.lacazzet1 = 0;
			UnityEngine.PlayerPrefs.SetInt("lacazzet1", Movember.lacazzet1);
			CardsFunction.coins = (CardsFunction.coins + 3500);
			this.lacazzet1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7001))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Same pattern with a price of 8300 coins. For example, 10000 coins leave 1700.
	/// </summary>
	public virtual void Mov_ibrahimovic1Buy()
	{
		if ((Movember.ibrahimovic1 == 0))
		{
			if (CardsFunction.coins < 8300)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 8300)
			{
				CardsFunction.coins = (CardsFunction.coins - 8300);
				Movember.ibrahimovic1 = 1;
				UnityEngine.PlayerPrefs.SetInt("ibrahimovic1", Movember.ibrahimovic1);
				this.ibrahimovic1Have.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7002 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_ibrahimovic1Select()
	{
		if ((Movember.ibrahimovic1 == 1))
		{
			PlayerDatabase.CardSelect = 7002;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 8300 coins and resets the selection and overall only when 7002 is selected.
	/// </summary>
	public virtual void Mov_ibrahimovic1Sell()
	{
		if ((Movember.ibrahimovic1 == 1))
		{
			Movember.ibrahimovic1 = 0;
			UnityEngine.PlayerPrefs.SetInt("ibrahimovic1", Movember.ibrahimovic1);
			CardsFunction.coins = (CardsFunction.coins + 8300);
			this.ibrahimovic1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7002))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Same pattern with a price of 200000 coins; 199999 coins only shows NotEnoughMoney1.
	/// </summary>
	public virtual void Mov_jedinak1Buy()
	{
		if ((Movember.jedinak1 == 0))
		{
			if (CardsFunction.coins < 200000)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 200000)
			{
				CardsFunction.coins = (CardsFunction.coins - 200000);
				Movember.jedinak1 = 1;
				UnityEngine.PlayerPrefs.SetInt("jedinak1", Movember.jedinak1);
				this.jedinak1Have.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7003 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_jedinak1Select()
	{
		if ((Movember.jedinak1 == 1))
		{
			PlayerDatabase.CardSelect = 7003;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 200000 coins and resets the selection and overall only when 7003 is selected.
	/// </summary>
	public virtual void Mov_jedinak1Sell()
	{
		if ((Movember.jedinak1 == 1))
		{
			Movember.jedinak1 = 0;
			UnityEngine.PlayerPrefs.SetInt("jedinak1", Movember.jedinak1);
			CardsFunction.coins = (CardsFunction.coins + 200000);
			this.jedinak1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7003))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// Two more cards following the Movember pattern, priced at 400 and 3500 coins, with IDs 7004 and
/// 7005 continuing that range. Its static flags and its NotEnoughMoney1 reference are separate from
/// Movember's.
/// </summary>
[Serializable]
public class Movember2 : UnityEngine.MonoBehaviour
{

	[NonSerialized]
	public static int donovanMovember;

	public UnityEngine.GameObject donovanMovemberHave;

	[NonSerialized]
	public static int klichMovember;

	public UnityEngine.GameObject klichMovemberHave;

	public UnityEngine.GameObject NotEnoughMoney1;

	public virtual void Start()
	{
		Movember2.klichMovember = UnityEngine.PlayerPrefs.GetInt("klichMovember");
		Movember2.donovanMovember = UnityEngine.PlayerPrefs.GetInt("donovanMovember");
		// As in the other Start methods, only the values 1 and 0 change a marker.
		if ((Movember2.klichMovember == 1))
		{
			this.klichMovemberHave.SetActive(true);
		}
		if ((Movember2.klichMovember == 0))
		{
			this.klichMovemberHave.SetActive(false);
		}
		if ((Movember2.donovanMovember == 1))
		{
			this.donovanMovemberHave.SetActive(true);
		}
		if ((Movember2.donovanMovember == 0))
		{
			this.donovanMovemberHave.SetActive(false);
		}
	}

	static Movember2()
	{
	}

	/// <summary>
	/// Charges 400 coins when the card is unowned, then saves flag 1 and shows the marker; with
	/// fewer coins only NotEnoughMoney1 appears.
	/// </summary>
	public virtual void Mov_donovanMovemberBuy()
	{
		if ((Movember2.donovanMovember == 0))
		{
			if (CardsFunction.coins < 400)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 400)
			{
				CardsFunction.coins = (CardsFunction.coins - 400);
				Movember2.donovanMovember = 1;
				UnityEngine.PlayerPrefs.SetInt("donovanMovember", Movember2.donovanMovember);
				this.donovanMovemberHave.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7004 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_donovanMovemberSelect()
	{
		if ((Movember2.donovanMovember == 1))
		{
			PlayerDatabase.CardSelect = 7004;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 400 coins and resets the selection and overall only when 7004 is selected.
	/// </summary>
	public virtual void Mov_donovanMovemberSell()
	{
		if ((Movember2.donovanMovember == 1))
		{
			Movember2.donovanMovember = 0;
			UnityEngine.PlayerPrefs.SetInt("donovanMovember", Movember2.donovanMovember);
			CardsFunction.coins = (CardsFunction.coins + 400);
			this.donovanMovemberHave.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7004))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Charges 3500 coins when the card is unowned, following the same steps as
	/// Mov_donovanMovemberBuy.
	/// </summary>
	public virtual void Mov_klichMovemberBuy()
	{
		if ((Movember2.klichMovember == 0))
		{
			if (CardsFunction.coins < 3500)
			{
				this.NotEnoughMoney1.SetActive(true);
			}
			if (CardsFunction.coins >= 3500)
			{
				CardsFunction.coins = (CardsFunction.coins - 3500);
				Movember2.klichMovember = 1;
				UnityEngine.PlayerPrefs.SetInt("klichMovember", Movember2.klichMovember);
				this.klichMovemberHave.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 7005 as the selected card when the card is owned.
	/// </summary>
	public virtual void Mov_klichMovemberSelect()
	{
		if ((Movember2.klichMovember == 1))
		{
			PlayerDatabase.CardSelect = 7005;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Refunds 3500 coins and resets the selection and overall only when 7005 is selected.
	/// </summary>
	public virtual void Mov_klichMovemberSell()
	{
		if ((Movember2.klichMovember == 1))
		{
			Movember2.klichMovember = 0;
			UnityEngine.PlayerPrefs.SetInt("klichMovember", Movember2.klichMovember);
			CardsFunction.coins = (CardsFunction.coins + 3500);
			this.klichMovemberHave.SetActive(false);
			if ((PlayerDatabase.CardSelect == 7005))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// A single card bought with CardsFunction.points rather than coins and selected as ID 30006.
/// haveError and NotEnoughMoney are shown on a repeat purchase and on a short balance.
/// </summary>
[Serializable]
public class STPatrick : UnityEngine.MonoBehaviour
{

	[NonSerialized]
	public static int WaltersSTPatrick;

	public UnityEngine.GameObject WaltersSTPatrickHave;

	public UnityEngine.GameObject haveError;

	public UnityEngine.GameObject NotEnoughMoney;

	public virtual void Start()
	{
		STPatrick.WaltersSTPatrick = UnityEngine.PlayerPrefs.GetInt("WaltersSTPatrick");
		if ((STPatrick.WaltersSTPatrick == 1))
		{
			this.WaltersSTPatrickHave.SetActive(true);
		}
		if ((STPatrick.WaltersSTPatrick == 0))
		{
			this.WaltersSTPatrickHave.SetActive(false);
		}
	}

	static STPatrick()
	{
	}

	public virtual void WaltersSTPatrickBuy()
	{
		if ((STPatrick.WaltersSTPatrick == 1))
		{
			this.haveError.SetActive(true);
		}
		if ((STPatrick.WaltersSTPatrick == 0))
		{
			// The price is 1999 points: 2500 points leave 501, while 1998 points only show
			// NotEnoughMoney. Coins are not touched, and the new point balance is not saved here.
			if (CardsFunction.points < 1999)
			{
				this.NotEnoughMoney.SetActive(true);
			}
			if (CardsFunction.points >= 1999)
			{
				CardsFunction.points = (CardsFunction.points - 1999);
				STPatrick.WaltersSTPatrick = 1;
				this.WaltersSTPatrickHave.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("WaltersSTPatrick", STPatrick.WaltersSTPatrick);
				this.WaltersSTPatrickHave.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Stores 30006 as the selected card when the card is owned.
	/// </summary>
	public virtual void WaltersSTPatrickSelect()
	{
		if ((STPatrick.WaltersSTPatrick == 1))
		{
			PlayerDatabase.CardSelect = 30006;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Selling returns nothing: coins change by 0 and points are not given back. The marker is
	/// hidden and, if it was the equipped card, the selection is cleared and overall is reset.
	/// </summary>
	public virtual void WaltersSTPatrickSell()
	{
		if ((STPatrick.WaltersSTPatrick == 1))
		{
			STPatrick.WaltersSTPatrick = 0;
			UnityEngine.PlayerPrefs.SetInt("WaltersSTPatrick", STPatrick.WaltersSTPatrick);
			CardsFunction.coins = (CardsFunction.coins + 0);
			this.WaltersSTPatrickHave.SetActive(false);
			if ((PlayerDatabase.CardSelect == 30006))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
			this.WaltersSTPatrickHave.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}

/// <summary>
/// Three cards that this class can select and sell but never buy. Their flags become 1 here only by
/// loading a saved 1 in Start. IDs 2000, 2002 and 2003 are used.
/// </summary>
[Serializable]
public class Inform1 : UnityEngine.MonoBehaviour
{

	[NonSerialized]
	public static int BalotelliInform1;

	public UnityEngine.GameObject BalotelliInform1Have;

	[NonSerialized]
	public static int Cetnarski1Inform1;

	public UnityEngine.GameObject Cetnarski1Inform1Have;

	[NonSerialized]
	public static int NagaiInform1;

	public UnityEngine.GameObject NagaiInform1Have;

	public virtual void Start()
	{
		Inform1.BalotelliInform1 = UnityEngine.PlayerPrefs.GetInt("BalotelliInform1");
		Inform1.Cetnarski1Inform1 = UnityEngine.PlayerPrefs.GetInt("Cetnarski1Inform1");
		Inform1.NagaiInform1 = UnityEngine.PlayerPrefs.GetInt("NagaiInform1");
		if ((Inform1.BalotelliInform1 == 1))
		{
			this.BalotelliInform1Have.SetActive(true);
		}
		if ((Inform1.BalotelliInform1 == 0))
		{
			this.BalotelliInform1Have.SetActive(false);
		}
		if ((Inform1.Cetnarski1Inform1 == 1))
		{
			this.Cetnarski1Inform1Have.SetActive(true);
		}
		if ((Inform1.Cetnarski1Inform1 == 0))
		{
			this.Cetnarski1Inform1Have.SetActive(false);
		}
		if ((Inform1.NagaiInform1 == 1))
		{
			this.NagaiInform1Have.SetActive(true);
		}
		if ((Inform1.NagaiInform1 == 0))
		{
			this.NagaiInform1Have.SetActive(false);
		}
	}

	static Inform1()
	{
	}

	/// <summary>
	/// Stores 2000 as the selected card when the card is owned.
	/// </summary>
	public virtual void BalotelliInform1Select()
	{
		if ((Inform1.BalotelliInform1 == 1))
		{
			PlayerDatabase.CardSelect = 2000;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Unequips this card if it is the selected one, and then resets overall to 0.
	/// </summary>
	public virtual void BalotelliInform1Sell()
	{
		if ((Inform1.BalotelliInform1 == 1))
		{
			Inform1.BalotelliInform1 = 0;
			UnityEngine.PlayerPrefs.SetInt("BalotelliInform1", Inform1.BalotelliInform1);
			// The refund is 10000 coins, the same for all three cards in this class.
			CardsFunction.coins = (CardsFunction.coins + 10000);
			this.BalotelliInform1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 2000))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Stores 2002 as the selected card when the card is owned.
	/// </summary>
	public virtual void Cetnarski1Inform1Select()
	{
		if ((Inform1.Cetnarski1Inform1 == 1))
		{
			PlayerDatabase.CardSelect = 2002;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Same steps as BalotelliInform1Sell, using the "Cetnarski1Inform1" key and ID 2002.
	/// </summary>
	public virtual void Cetnarski1Inform1Sell()
	{
		if ((Inform1.Cetnarski1Inform1 == 1))
		{
			Inform1.Cetnarski1Inform1 = 0;
			UnityEngine.PlayerPrefs.SetInt("Cetnarski1Inform1", Inform1.Cetnarski1Inform1);
			CardsFunction.coins = (CardsFunction.coins + 10000);
			this.Cetnarski1Inform1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 2002))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	/// <summary>
	/// Stores 2003 as the selected card when the card is owned.
	/// </summary>
	public virtual void NagaiInform1Select()
	{
		if ((Inform1.NagaiInform1 == 1))
		{
			PlayerDatabase.CardSelect = 2003;
			UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
		}
	}

	/// <summary>
	/// Same steps as BalotelliInform1Sell, using the "NagaiInform1" key and ID 2003.
	/// </summary>
	public virtual void NagaiInform1Sell()
	{
		if ((Inform1.NagaiInform1 == 1))
		{
			Inform1.NagaiInform1 = 0;
			UnityEngine.PlayerPrefs.SetInt("NagaiInform1", Inform1.NagaiInform1);
			CardsFunction.coins = (CardsFunction.coins + 10000);
			this.NagaiInform1Have.SetActive(false);
			if ((PlayerDatabase.CardSelect == 2003))
			{
				PlayerDatabase.CardSelect = 0;
				UnityEngine.PlayerPrefs.SetInt("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				UnityEngine.PlayerPrefs.SetInt("overall", CardsFunction.overall);
			}
		}
	}

	public virtual void Main()
	{
	}
}
