/*
 * Copies integers saved in PlayerPrefs into static members of eleven country classes, four members
 * per class, each read under its own string key. Start reads every key once with an explicit
 * default of 0. Update reads the same keys again on every frame, so a value that other code writes
 * to PlayerPrefs reaches these members by the next frame. Values only flow inward: the component
 * never writes to or saves PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class DataLoading : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once before this component's first Update, so all 44 members are filled
	/// before any per-frame refresh. A key that was never saved yields the default 0; for example,
	/// a fresh install sets every member to 0.
	/// </summary>
	public virtual void Start()
	{
		Argentina.messi1 = PlayerPrefs.GetInt("messi1", 0);
		Argentina.arrigo1 = PlayerPrefs.GetInt("arrigo1", 0);
		Argentina.locelso1 = PlayerPrefs.GetInt("locelso1", 0);
		Argentina.aguero1 = PlayerPrefs.GetInt("aguero1", 0);
		Belgium.hazard1 = PlayerPrefs.GetInt("hazard1", 0);
		Belgium.bastien1 = PlayerPrefs.GetInt("bastien1", 0);
		Belgium.bakkali1 = PlayerPrefs.GetInt("bakkali1", 0);
		Belgium.debruyne1 = PlayerPrefs.GetInt("debruyne1", 0);
		Brazil.neymar1 = PlayerPrefs.GetInt("neymar1", 0);
		Brazil.bernardo1 = PlayerPrefs.GetInt("bernardo1", 0);
		Brazil.silva1 = PlayerPrefs.GetInt("silva1", 0);
		Brazil.jonas1 = PlayerPrefs.GetInt("jonas1", 0);
		England.walker1 = PlayerPrefs.GetInt("walker1", 0);
		England.rooney1 = PlayerPrefs.GetInt("rooney1", 0);
		England.young1 = PlayerPrefs.GetInt("young1", 0);
		England.thorne1 = PlayerPrefs.GetInt("thorne1", 0);
		France.pogba1 = PlayerPrefs.GetInt("pogba1", 0);
		France.raveloson1 = PlayerPrefs.GetInt("raveloson1", 0);
		France.privat1 = PlayerPrefs.GetInt("privat1", 0);
		France.payet1 = PlayerPrefs.GetInt("payet1", 0);
		Germany.trybull1 = PlayerPrefs.GetInt("trybull1", 0);
		Germany.kimmich1 = PlayerPrefs.GetInt("kimmich1", 0);
		Germany.muller1 = PlayerPrefs.GetInt("muller1", 0);
		Germany.reus1 = PlayerPrefs.GetInt("reus1", 0);
		Italy.marchisio1 = PlayerPrefs.GetInt("marchisio1", 0);
		Italy.dimarco1 = PlayerPrefs.GetInt("dimarco1", 0);
		Italy.masina1 = PlayerPrefs.GetInt("masina1", 0);
		Italy.totti1 = PlayerPrefs.GetInt("totti1", 0);
		Portugal.ronaldo1 = PlayerPrefs.GetInt("ronaldo1", 0);
		Portugal.vilhete1 = PlayerPrefs.GetInt("vilhete1", 0);
		// Portugal.silva1 has a key of its own, apart from Brazil.silva1's "silva1".
		Portugal.silva1 = PlayerPrefs.GetInt("POR_silva1", 0);
		Portugal.quaresma1 = PlayerPrefs.GetInt("quaresma1", 0);
		Spain.Iniesta1 = PlayerPrefs.GetInt("Iniesta1", 0);
		Spain.Nunez1 = PlayerPrefs.GetInt("Nunez1", 0);
		Spain.Garcia1 = PlayerPrefs.GetInt("Garcia1", 0);
		Spain.Alonso1 = PlayerPrefs.GetInt("Alonso1", 0);
		Netherlands.robben1 = PlayerPrefs.GetInt("robben1", 0);
		Netherlands.werkhoven1 = PlayerPrefs.GetInt("werkhoven1", 0);
		Netherlands.gladon1 = PlayerPrefs.GetInt("gladon1", 0);
		Netherlands.vilhena1 = PlayerPrefs.GetInt("vilhena1", 0);
		Colombia.rodriguez1 = PlayerPrefs.GetInt("rodriguez1", 0);
		Colombia.guerra1 = PlayerPrefs.GetInt("guerra1", 0);
		Colombia.zuniga1 = PlayerPrefs.GetInt("zuniga1", 0);
		Colombia.zapata1 = PlayerPrefs.GetInt("zapata1", 0);
	}
	
	/// <summary>
	/// Runs every frame while the component is enabled and overwrites all 44 members from
	/// PlayerPrefs. A value assigned directly to one of these members elsewhere lasts only until
	/// the next Update, so only values stored through PlayerPrefs persist.
	/// </summary>
	public virtual void Update()
	{
		// The one-argument GetInt returns 0 for a missing key, the same result as the explicit
		// default in Start, so both methods agree on unsaved keys.
		Argentina.messi1 = PlayerPrefs.GetInt("messi1");
		Argentina.arrigo1 = PlayerPrefs.GetInt("arrigo1");
		Argentina.locelso1 = PlayerPrefs.GetInt("locelso1");
		Argentina.aguero1 = PlayerPrefs.GetInt("aguero1");
		Belgium.hazard1 = PlayerPrefs.GetInt("hazard1");
		Belgium.bastien1 = PlayerPrefs.GetInt("bastien1");
		Belgium.bakkali1 = PlayerPrefs.GetInt("bakkali1");
		Belgium.debruyne1 = PlayerPrefs.GetInt("debruyne1");
		Brazil.neymar1 = PlayerPrefs.GetInt("neymar1");
		Brazil.bernardo1 = PlayerPrefs.GetInt("bernardo1");
		Brazil.silva1 = PlayerPrefs.GetInt("silva1");
		Brazil.jonas1 = PlayerPrefs.GetInt("jonas1");
		England.walker1 = PlayerPrefs.GetInt("walker1");
		England.rooney1 = PlayerPrefs.GetInt("rooney1");
		England.young1 = PlayerPrefs.GetInt("young1");
		England.thorne1 = PlayerPrefs.GetInt("thorne1");
		France.pogba1 = PlayerPrefs.GetInt("pogba1");
		France.raveloson1 = PlayerPrefs.GetInt("raveloson1");
		France.privat1 = PlayerPrefs.GetInt("privat1");
		France.payet1 = PlayerPrefs.GetInt("payet1");
		Germany.trybull1 = PlayerPrefs.GetInt("trybull1");
		Germany.kimmich1 = PlayerPrefs.GetInt("kimmich1");
		Germany.muller1 = PlayerPrefs.GetInt("muller1");
		Germany.reus1 = PlayerPrefs.GetInt("reus1");
		Italy.marchisio1 = PlayerPrefs.GetInt("marchisio1");
		Italy.dimarco1 = PlayerPrefs.GetInt("dimarco1");
		Italy.masina1 = PlayerPrefs.GetInt("masina1");
		Italy.totti1 = PlayerPrefs.GetInt("totti1");
		Portugal.ronaldo1 = PlayerPrefs.GetInt("ronaldo1");
		Portugal.vilhete1 = PlayerPrefs.GetInt("vilhete1");
		// Each key here must match its counterpart in Start. If only one of the pair changed, the
		// value Start loaded from one key would be replaced on the first frame by the value under
		// the other key.
		Portugal.silva1 = PlayerPrefs.GetInt("POR_silva1");
		Portugal.quaresma1 = PlayerPrefs.GetInt("quaresma1");
		Spain.Iniesta1 = PlayerPrefs.GetInt("Iniesta1");
		Spain.Nunez1 = PlayerPrefs.GetInt("Nunez1");
		Spain.Garcia1 = PlayerPrefs.GetInt("Garcia1");
		Spain.Alonso1 = PlayerPrefs.GetInt("Alonso1");
		Netherlands.robben1 = PlayerPrefs.GetInt("robben1");
		Netherlands.werkhoven1 = PlayerPrefs.GetInt("werkhoven1");
		Netherlands.gladon1 = PlayerPrefs.GetInt("gladon1");
		Netherlands.vilhena1 = PlayerPrefs.GetInt("vilhena1");
		Colombia.rodriguez1 = PlayerPrefs.GetInt("rodriguez1");
		Colombia.guerra1 = PlayerPrefs.GetInt("guerra1");
		Colombia.zuniga1 = PlayerPrefs.GetInt("zuniga1");
		Colombia.zapata1 = PlayerPrefs.GetInt("zapata1");
	}
	
}
