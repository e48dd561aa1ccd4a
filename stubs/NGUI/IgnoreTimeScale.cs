// Replacement for NGUI's IgnoreTimeScale: the base class of the game's UISwitchButton, which uses nothing of it.
using UnityEngine;

public class IgnoreTimeScale : MonoBehaviour
{
}
