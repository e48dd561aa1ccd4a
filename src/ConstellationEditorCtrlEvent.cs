/*
 * Empty component registered under the business card component menu.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/ConstellationEditorCtrlEvent")]
public class ConstellationEditorCtrlEvent : MonoBehaviour
{
}
