// Replacement for NGUI's NGUIDebug: Log writes to the engine's log.
using UnityEngine;

public class NGUIDebug : MonoBehaviour
{
	public static void Log(string text)
	{
		Debug.Log(text);
	}
}
