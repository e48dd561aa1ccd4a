// Replacement for NGUI's UIDrawCall: only its Clipping kinds, which UIPanel.clipping and the callers in src use.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping
	{
		None,
		HardClip,
		AlphaClip,
		SoftClip,
	}
}
