/*
 * An edit-mode component with no members of its own.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SetEditorValue : MonoBehaviour 
{
}
