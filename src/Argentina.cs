/*
 * Runs a shop for four Argentina cards, each tracked by a static ownership flag that is saved in
 * PlayerPrefs under the flag's own name. Start reads the four flags and, for each card, shows
 * either its owned object or its not-owned object. Each card then has Buy, Select and Sell
 * methods. Buy spends CardsFunction.coins and sets the flag, Select writes the card's id into
 * PlayerDatabase.CardSelect, and Sell reverses the purchase. Select and Sell act only once the
 * flag is 1, so a card must be bought before it can be chosen or sold.
 */
using UnityEngine;

[System.Serializable]
public class Argentina : MonoBehaviour
{
	/// <summary>
	/// Ownership flag, where 1 means owned and 0 means not owned; being static, it is shared by
	/// every instance and readable from other classes.
	/// </summary>
	static public int arrigo1;
	public GameObject arrigo1Have;
	public GameObject arrigo1NoHave;
	static public int locelso1;
	public GameObject locelso1Have;
	public GameObject locelso1NoHave;
	static public int aguero1;
	public GameObject aguero1Have;
	public GameObject aguero1NoHave;
	static public int messi1;
	public GameObject messi1Have;
	public GameObject messi1NoHave;
	/// <summary>
	/// Any Buy method shows this when coins fall short; no method here hides it again.
	/// </summary>
	public GameObject NotEnoughMoney1;


	
	void Start (){
		
		// A key that was never saved reads as 0, so on first run all four cards count as not
		// owned.
		messi1 = PlayerPrefs.GetInt ("messi1");
		arrigo1 = PlayerPrefs.GetInt ("arrigo1");
		locelso1 = PlayerPrefs.GetInt ("locelso1");
		aguero1 = PlayerPrefs.GetInt ("aguero1");
		
		
		// Only 0 and 1 are handled; any other stored value leaves both objects as they are in the
		// scene.
		if (messi1 == 1) {
			messi1Have.SetActive(true);
			messi1NoHave.SetActive(false);
		}
		if (messi1 == 0) {
			messi1Have.SetActive(false);
			messi1NoHave.SetActive(true);
		}
		
		
		
		if (arrigo1 == 1) {
			arrigo1Have.SetActive(true);
			arrigo1NoHave.SetActive(false);
		}
		if (arrigo1 == 0) {
			arrigo1Have.SetActive(false);
			arrigo1NoHave.SetActive(true);
		}
		
		if (locelso1 == 1) {
			locelso1Have.SetActive(true);
			locelso1NoHave.SetActive(false);
		}
		if (locelso1 == 0) {
			locelso1Have.SetActive(false);
			locelso1NoHave.SetActive(true);
		}
		
		if (aguero1 == 1) {
			aguero1Have.SetActive(true);
			aguero1NoHave.SetActive(false);
		}
		if (aguero1 == 0) {
			aguero1Have.SetActive(false);
			aguero1NoHave.SetActive(true);
		}
		
		
	}
	
	public void Arg_arrigo1Buy(){
		if (arrigo1 == 0) {
			// With 2500 coins, 2500 < 3000 shows the warning and nothing else changes. With
			// exactly 3000, the next branch runs and leaves 0 coins. Calling this again after a
			// purchase does nothing, since the flag is no longer 0.
			if (CardsFunction.coins<3000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=3000){
				CardsFunction.coins-=3000;
				arrigo1 = 1;
				PlayerPrefs.SetInt ("arrigo1", arrigo1);
				arrigo1Have.SetActive(true);
				arrigo1NoHave.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Ids 25 to 28 belong to this class's cards. The id is saved at once so the choice survives a
	/// restart, and overall is left as it is.
	/// </summary>
	public void Arg_arrigo1Select(){
		if (arrigo1 == 1) {
			PlayerDatabase.CardSelect = 25;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	/// <summary>
	/// Selling refunds the full 3000 buy price. When this card is the selected one, it clears and
	/// saves the selection and overall.
	/// </summary>
	public void Arg_arrigo1Sell(){
		if (arrigo1 == 1) {
			arrigo1 = 0;
			PlayerPrefs.SetInt ("arrigo1", arrigo1);
			CardsFunction.coins += 3000;		
			arrigo1Have.SetActive(false);
			arrigo1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 25) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Arg_locelso1Buy(){
		if (locelso1 == 0) {
			if (CardsFunction.coins<6000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=6000){
				CardsFunction.coins-=6000;
				locelso1 = 1;
				PlayerPrefs.SetInt ("locelso1", locelso1);
				locelso1Have.SetActive(true);
				locelso1NoHave.SetActive(false);
			}
		}
	}
	
	public void Arg_locelso1Select(){
		if (locelso1 == 1) {
			PlayerDatabase.CardSelect = 26;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Arg_locelso1Sell(){
		if (locelso1 == 1) {
			locelso1 = 0;
			PlayerPrefs.SetInt ("locelso1", locelso1);
			CardsFunction.coins += 6000;		
			locelso1Have.SetActive(false);
			locelso1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 26) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Arg_aguero1Buy(){
		if (aguero1 == 0) {
			if (CardsFunction.coins<99000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=99000){
				CardsFunction.coins-=99000;
				aguero1 = 1;
				PlayerPrefs.SetInt ("aguero1", aguero1);
				aguero1Have.SetActive(true);
				aguero1NoHave.SetActive(false);
			}
		}
	}
	
	public void Arg_aguero1Select(){
		if (aguero1 == 1) {
			PlayerDatabase.CardSelect = 27;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Arg_aguero1Sell(){
		if (aguero1 == 1) {
			aguero1 = 0;
			PlayerPrefs.SetInt ("aguero1", aguero1);
			CardsFunction.coins += 99000;		
			aguero1Have.SetActive(false);
			aguero1NoHave.SetActive(true);
			if (PlayerDatabase.CardSelect == 27) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
	
	
	
	
	public void Arg_messi1Buy(){
		if (messi1 == 0) {
			if (CardsFunction.coins<2000000)NotEnoughMoney1.SetActive (true);	
			if (CardsFunction.coins>=2000000){
				CardsFunction.coins-=2000000;
				messi1 = 1;
				PlayerPrefs.SetInt ("messi1", messi1);
				messi1Have.SetActive(true);
				messi1NoHave.SetActive(false);
			}
		}
	}
	
	public void Arg_messi1Select(){
		if (messi1 == 1) {
			PlayerDatabase.CardSelect = 28;
			PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
		}
	}
	
	
	public void Arg_messi1Sell(){
		if (messi1 == 1) {
			messi1 = 0;
			PlayerPrefs.SetInt ("messi1", messi1);
			// Refunds 1000000, half of the 2000000 taken in Arg_messi1Buy, whereas the other three
			// cards return their full price.
			CardsFunction.coins += 1000000;		
			messi1Have.SetActive(false);
			messi1NoHave.SetActive(true);
			// The selection is cleared only when it points at this card, so selling a card that is
			// not in use keeps the current choice.
			if (PlayerDatabase.CardSelect == 28) {
				PlayerDatabase.CardSelect = 0;
				PlayerPrefs.SetInt ("CardSelect", PlayerDatabase.CardSelect);
				CardsFunction.overall = 0;
				PlayerPrefs.SetInt ("overall", CardsFunction.overall);
			}
		}
	}
}
