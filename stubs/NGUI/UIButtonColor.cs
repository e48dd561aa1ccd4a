// Replacement for NGUI's UIButtonColor: the base of UIButton. Its tinting on hover and press is drawing, which is
// nothing here; src uses only the type.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
}
