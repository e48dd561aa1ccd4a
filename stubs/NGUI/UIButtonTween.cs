// Replacement for NGUI's UIButtonTween: src uses only the type.
using UnityEngine;

public class UIButtonTween : MonoBehaviour
{
}
