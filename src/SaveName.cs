using System;
using UnityEngine;

[Serializable]
public class SaveName
{
	// The PlayerPrefs key that tells one pickup from every other across loads of the game: the
	// level's name, the object's name and its position, then the suffix.
	public static string ca(GameObject obj, string suffix)
	{
		Vector3 position = obj.transform.position;
		return Application.loadedLevelName + "/" + obj.name + "/" + position.x + ";" + position.y + ";" + position.z + "/" + suffix;
	}
}
