// Replacement for NGUI's UIButton: src uses only the type (UIData bindings of button objects).
using UnityEngine;

public class UIButton : UIButtonColor
{
}
