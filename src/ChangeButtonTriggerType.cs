/*
 * Runs in edit mode as a one-shot batch tool. Ticking SoundChange or NameChangeToLowerCase makes
 * the next Update walk every descendant that has a UIButtonSound, set its trigger or lowercase its
 * audioClipPKG, then clear both flags.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[ExecuteInEditMode]
public class ChangeButtonTriggerType : MonoBehaviour {
	public bool SoundChange = false;
	public UIButtonSound.Trigger SoundTriggerType = UIButtonSound.Trigger.OnPress;
	public bool NameChangeToLowerCase = false;

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update () {
        if (!NeedChange())
            return;

        RecursionChange(transform);
        // Clearing the flags makes each tick apply once instead of every frame.
        SoundChange = false;
        NameChangeToLowerCase = false;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    bool NeedChange()
    {
        return SoundChange || NameChangeToLowerCase;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void RecursionChange(Transform T)
    {
        // Only descendants are visited, not this object's own UIButtonSound, and each subtree is
        // finished before its parent.
        foreach (Transform childTransform in T) {
            RecursionChange(childTransform);

            UIButtonSound uibutton = childTransform.GetComponent<UIButtonSound>();
            if (null == uibutton) continue;
            if (SoundChange)
            {
                uibutton.trigger = SoundTriggerType;
            }
            if (NameChangeToLowerCase)
            {
                uibutton.audioClipPKG = uibutton.audioClipPKG.ToLower();
            }
        }
    }
}
