using UnityEngine;

/// <summary>
/// Keeps its object's local scale at localSize (chat icons, lottery item icons), so that an icon
/// loaded later at another size is brought back to it.
/// </summary>
public class SizeLimit : MonoBehaviour
{
	public Vector3 localSize = Vector3.one;

	void LateUpdate()
	{
		if (transform.localScale != localSize) transform.localScale = localSize;
	}
}
