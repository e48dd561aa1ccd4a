/*
 * Component holding a keepSecret flag; its click handler does nothing.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/CityEditorCtrlEvent")]
public class CityEditorCtrlEvent : MonoBehaviour
{
    public bool keepSecret = false;

    private void OnClick()
    {
    }
}
