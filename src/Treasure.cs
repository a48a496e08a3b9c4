/*
 * Collectible that stays gone once taken: Start destroys it if its saved flag reads "Got"; a
 * player trigger plays a sound, shows newText, sets the flag, freezes movement for 1.5 seconds,
 * then destroys it.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Treasure : MonoBehaviour
{
	public GameObject player;

	public GameObject box;

	public string newText;

	public AudioClip audioBit;

	private string savegot;

	public Treasure()
	{
		savegot = string.Empty;
	}

	public virtual void Start()
	{
		if (GameObject.Find("Player(Clone)") != null)
		{
			player = GameObject.Find("Player(Clone)");
		}
		if (GameObject.Find("Textbox") != null)
		{
			box = GameObject.Find("Textbox");
		}
		// The key comes from SaveName.ca for this object; OnTriggerEnter writes "Got" under the
		// same key.
		savegot = SaveName.ca(gameObject, "Got");
		if (PlayerPrefs.GetString(savegot) == "Got")
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "Player(Clone)")
		{
			GameObject.Find("Manager(Clone)").audio.PlayOneShot(audioBit);
			((TextBox)box.GetComponent(typeof(TextBox))).enabled = true;
			TextBox.dialogue = newText;
			// Saved before the wait, so the pickup counts as got even if it is destroyed before
			// the coroutine resumes.
			PlayerPrefs.SetString(savegot, "Got");
			CharacterMovement.canMove = false;
			yield return new WaitForSeconds(1.5f);
			CharacterMovement.canMove = true;
			((TextBox)box.GetComponent(typeof(TextBox))).enabled = false;
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
