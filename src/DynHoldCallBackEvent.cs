/*
 * Counts the pulses of a held note: each call adds one combo to the note and to the global counter
 * and refreshes the display. Once the count reaches HoldTimes, the pulse tween is disabled and the
 * note is reported with no input result.
 */
using UnityEngine;

/// <summary>
/// for holdWithScaleTween
/// </summary>
public class DynHoldCallBackEvent : MonoBehaviour
{
    private DynHoldEvent m_DynHoldEvent;

    void Start()
    {
        m_DynHoldEvent = gameObject.GetComponentInChildren<DynHoldEvent>();
    }

    void OnHoldScaleOnceCallBack()
    {
        if (m_DynHoldEvent == null)
            return;

        if (m_DynHoldEvent.NoteData == null)
            return;

        m_DynHoldEvent.NoteData.iComboCount++;

        DynamicLogicMain.Instance.ComboCount++;
        DynamicLogicMain.Instance.UpdateComboShow();

        // HoldTimes is the note's bMaxCombo, so a note with bMaxCombo 3 ends on the third pulse.
        if (m_DynHoldEvent.HoldTimes <= m_DynHoldEvent.NoteData.iComboCount)
        {
            if (null != m_DynHoldEvent.HoldScaleScript)
            {
                m_DynHoldEvent.HoldScaleScript.enabled = false;
            }

            DynamicLogicMain.Instance.OnTouchBtn(m_DynHoldEvent.NoteData.Obj, EInputResult.EInputResult_None);
        }
    }
}
