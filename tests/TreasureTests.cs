/*
 * Drives Treasure by hand as the engine would. Load builds a chest at a given x and calls Start,
 * and PlayerTouches starts OnTriggerEnter with the player's collider. Each test then steps the
 * returned enumerator itself. The asserts check the text box, CharacterMovement.canMove, the
 * PlayerPrefs save and whether Find still returns the chest.
 */
using System.Collections;
using UnityEngine;
using Xunit;

// The stand-in's objects and saves are shared, so each test uses its own names or positions.
public class TreasureTests
{
	private static Treasure Load(string name, float x)
	{
		// The player, manager and text box are made only once, because Find returns the first live
		// match and later copies would never be found.
		if (GameObject.Find("Player(Clone)") == null)
		{
			new GameObject("Manager(Clone)").AddComponent<AudioSource>();
			new GameObject("Textbox").AddComponent<TextBox>().enabled = false;
			new GameObject("Player(Clone)").AddComponent<Collider>();
		}
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3 { x = x };
		Treasure treasure = obj.AddComponent<Treasure>();
		treasure.newText = "Found " + name;
		treasure.audioBit = new AudioClip { name = "chime" };
		treasure.Start();
		return treasure;
	}

	private static IEnumerator PlayerTouches(Treasure treasure)
	{
		return treasure.OnTriggerEnter((Collider)GameObject.Find("Player(Clone)").GetComponent(typeof(Collider)));
	}

	[Fact]
	public void CollectingShowsTheTextFreezesThePlayerSavesAndThenRemovesTheTreasure()
	{
		Treasure treasure = Load("Coin", 0);
		TextBox box = (TextBox)GameObject.Find("Textbox").GetComponent(typeof(TextBox));
		IEnumerator run = PlayerTouches(treasure);

		Assert.True(run.MoveNext());
		Assert.Equal(1.5f, ((WaitForSeconds)run.Current).seconds);
		Assert.False(CharacterMovement.canMove);
		Assert.True(box.enabled);
		Assert.Equal("Found Coin", TextBox.dialogue);
		Assert.Equal("Got", PlayerPrefs.GetString(SaveName.ca(treasure.gameObject, "Got")));

		Assert.False(run.MoveNext());
		Assert.True(CharacterMovement.canMove);
		Assert.False(box.enabled);
		Assert.Null(GameObject.Find("Coin"));
	}

	[Fact]
	public void OnANewLoadACollectedTreasureIsDestroyedWhileOneOfTheSameNameElsewhereStays()
	{
		IEnumerator run = PlayerTouches(Load("Gem", 1));
		while (run.MoveNext())
		{
		}

		// The reloaded chest at x 1 gets the same key from SaveName.ca, and Find returns the first
		// live match, so the assert below holds only if that chest was removed and the one at x 2
		// was not.
		Load("Gem", 1);
		Treasure elsewhere = Load("Gem", 2);

		Assert.Same(elsewhere.gameObject, GameObject.Find("Gem"));
	}

	[Fact]
	public void AnotherColliderEndsTheCoroutineAtOnceAndSavesNothing()
	{
		Treasure treasure = Load("Ring", 3);

		Assert.False(treasure.OnTriggerEnter(new GameObject("Rock").AddComponent<Collider>()).MoveNext());
		Assert.Equal("", PlayerPrefs.GetString(SaveName.ca(treasure.gameObject, "Got")));
		Assert.Same(treasure.gameObject, GameObject.Find("Ring"));
	}
}
