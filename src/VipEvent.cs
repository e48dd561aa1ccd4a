/*
 * Declares an empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;
using DataTable;

public class VipEvent : MonoBehaviour
{
}
