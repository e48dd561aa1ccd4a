/*
 * Forwards presses on this object to its UIInputCrtl along with the mAdd flag, and does nothing if
 * no control is set.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class UIInputCrtlEvent : MonoBehaviour
{
    private void OnPress(bool bPress)
    {
        if (null == this.mInputCrtl) return;
        this.mInputCrtl.OnPressAdd(bPress, this.mAdd);
    }

    public bool mAdd;
    public UIInputCrtl mInputCrtl;
}
