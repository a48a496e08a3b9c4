// Plays the engine's part for one level: puts the level together as the editor would, calls
// Treasure.Start, runs its OnTriggerEnter coroutine as the engine would, then loads the level again.
using System;
using System.Collections;
using System.Threading;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Set by each Load, so Touch and the reload's Start act on the newest chest.
	/// </summary>
	private static Treasure treasure;

	public static void Main(string[] args)
	{
		Application.loadedLevelName = "Cave";
		new GameObject("Manager(Clone)").AddComponent<AudioSource>();
		new GameObject("Textbox").AddComponent<TextBox>().enabled = false;
		Collider player = new GameObject("Player(Clone)").AddComponent<Collider>();
		Collider rock = new GameObject("Rock").AddComponent<Collider>();
		string text = args.Length > 0 ? args[0] : "You found a golden key!";
		Load(text);
		// The rock goes first for contrast; the tests expect a collider other than the player's to
		// end the coroutine at once.
		Touch(rock);
		Touch(player);
		Console.WriteLine("The level loads again.");
		// Same name and position as before, so SaveName.ca builds the same key, and the last Show
		// tells whether the collected chest stays gone.
		Load(text);
		Show("After Start");
	}

	private static void Load(string text)
	{
		GameObject chest = new GameObject("Chest");
		chest.transform.position = new Vector3 { x = 3, z = 5 };
		treasure = chest.AddComponent<Treasure>();
		treasure.newText = text;
		treasure.audioBit = new AudioClip { name = "chime" };
		treasure.Start();
	}

	private static void Touch(Collider other)
	{
		IEnumerator run = treasure.OnTriggerEnter(other);
		// Each yield is slept out in real time before MoveNext resumes the coroutine, as the
		// engine would wait; a yield other than WaitForSeconds throws InvalidCastException at the
		// cast.
		while (run.MoveNext())
		{
			WaitForSeconds wait = (WaitForSeconds)run.Current;
			Show("Waiting " + wait.seconds + " s");
			Thread.Sleep((int)(wait.seconds * 1000));
		}
		Show("After " + other.gameObject.name + " touched the chest");
	}

	private static void Show(string when)
	{
		bool shows = ((TextBox)GameObject.Find("Textbox").GetComponent(typeof(TextBox))).enabled;
		Console.WriteLine(when + ": text box " + (shows ? "shows \"" + TextBox.dialogue + "\"" : "hidden")
			+ ", player " + (CharacterMovement.canMove ? "can move" : "can't move")
			+ ", chest " + (GameObject.Find("Chest") != null ? "is there" : "is gone"));
	}
}
