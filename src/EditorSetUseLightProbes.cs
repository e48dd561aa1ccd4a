/*
 * An edit-mode component whose only member is a private float timestamp that starts at zero.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EditorSetUseLightProbes : MonoBehaviour 
{
	private float mLastUpdateTime = 0;
}
