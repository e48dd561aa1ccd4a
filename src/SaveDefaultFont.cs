/*
 * Holds a font and a 3D-text material set in the inspector; no logic.
 */
using UnityEngine;

public class SaveDefaultFont : MonoBehaviour
{
	public SaveDefaultFont()
	{
	}

	public Font DefaultFont;

	public Material Text3DMaterial;
}
