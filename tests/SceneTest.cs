using UnityEngine;
using Xunit;

// The game keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from empty PlayerPrefs, a day with no event and a new scene, built, started and
/// clicked as the example does.
/// </summary>
public abstract class SceneTest
{
	protected Scene scene;

	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		PlayerDatabase.CardSelected = 0;
		StartSettings.dateDay = "10";
		Halloween.dateDay = "01";
		Halloween.dateMonth = "01";
		scene = new Scene();
	}

	/// <summary>A new scene from what is saved now, as after a reload or a new run.</summary>
	protected void Restart()
	{
		scene = new Scene();
	}

	/// <summary>
	/// Stops the scene's autosave, as in the second between two saves, so that only what a click
	/// saves itself is kept over a reload.
	/// </summary>
	protected void StopAutosave()
	{
		scene.Get<DataSystem>().coroutines.Clear();
	}

	protected bool On(string name)
	{
		return scene.Object(name).activeSelf;
	}

	protected static void SetCurrency(string currency, int amount)
	{
		if (currency == "points") CardsFunction.points = amount;
		else CardsFunction.coins = amount;
	}

	/// <summary>Fixes the draws so that the next Random.Range(0, max) gives value.</summary>
	protected static void Draw(int max, int value)
	{
		var seed = 0;
		do Random.InitState(++seed); while (Random.Range(0, max) != value);
		Random.InitState(seed);
	}
}
