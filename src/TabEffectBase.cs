/*
 * Base class whose empty virtual hooks tab effects override for select and deselect.
 */
using UnityEngine;

public class TabEffectBase : MonoBehaviour
{
	public virtual void OnSelectTabButton(GameObject selected)
	{
	}

	public virtual void OnDeselectTabButton(GameObject deselected)
	{
	}
}
