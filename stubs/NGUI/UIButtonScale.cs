// Replacement for NGUI's UIButtonScale: src only switches it on and off (enabled); its press/hover scaling is drawing.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
