using System;
using UnityEngine;

[Serializable]
public class CharacterMovement : MonoBehaviour
{
	// True until something freezes the player.
	public static bool canMove = true;
}
