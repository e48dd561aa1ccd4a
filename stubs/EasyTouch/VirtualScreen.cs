// Replacement for EasyTouch's VirtualScreen, written from the callers in src: they only switch it off and on with
// the joystick. The joystick replacement draws no on-screen zone, so there is no virtual resolution to fit.
using UnityEngine;

public class VirtualScreen : MonoBehaviour
{
}
