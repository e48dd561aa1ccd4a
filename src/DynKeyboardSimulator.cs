/*
 * Empty MonoBehaviour component that declares no fields or Unity callbacks.
 */
using UnityEngine;

public class DynKeyboardSimulator : MonoBehaviour
{
}
