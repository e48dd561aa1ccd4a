/*
 * Exposes a public AmbientColor field on a component that also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AmbientColorToObject : MonoBehaviour 
{
	public Color AmbientColor;
}
