using System;
using UnityEngine;

[Serializable]
public class TextBox : MonoBehaviour
{
	// The text that the box shows while this component is enabled.
	public static string dialogue;
}
