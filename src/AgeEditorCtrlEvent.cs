/*
 * Component registered in the add-component menu whose age click handler does nothing.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/AgeEditorCtrlEvent")]
public class AgeEditorCtrlEvent : MonoBehaviour
{
    private void OnAgeClick()
    {
    }
}
