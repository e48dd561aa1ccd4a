// Replacement for NGUI's UIRoot, written from the callers in src: the top of the UI tree, scaled so that the screen
// is manualHeight units tall.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;

	void Update()
	{
		if (manualHeight <= 0) return;
		float size = 2f / manualHeight;
		transform.localScale = new Vector3(size, size, size);
	}
}
