/*
 * Empty business-card widget component with no fields or behaviour.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupJewelryBoxWidget")]
public class GroupJewelryBoxWidget : MonoBehaviour
{
}
