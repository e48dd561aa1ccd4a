/*
 * Unity UI message handlers for a number-entry dialog. One component closes the dialog or reports
 * confirmation through the event manager. The other turns a held add or subtract button into
 * repeated InputNumberAdd or InputNumberDec events, firing once on press and then every 0.15
 * seconds until release.
 */
using UnityEngine;

public class InputNUmberEvent : MonoBehaviour
{
    void OnClose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InputNumber);
    }

    void OnOk()
    {
        EventMgr.Instance.FireEvent(EEventType.InputNumnerOK, null);
    }

    void OnAdd()
    {
    }

    void OnDec()
    {
    }
}


public class InputNumberUpdateEvent : MonoBehaviour
{
    public bool mIsAdd;
    //长按逻辑
    bool m_bPress = false;
    float m_fTick = 0.0f;
    float DEFAULT = 0.15f;

    void OnPress(bool bPress)
    {
        if (bPress)
        {
            // Real time is used, so the repeat rate ignores Time.timeScale; each repeat from
            // Update re-enters here and pushes the deadline forward again.
            m_fTick = Time.realtimeSinceStartup + DEFAULT;

            if (mIsAdd)
            {
                EventMgr.Instance.FireEvent(EEventType.InputNumberAdd, null);
            }
            else
            {
                EventMgr.Instance.FireEvent(EEventType.InputNumberDec, null);
            }
        }
        m_bPress = bPress;
    }

    void Update()
    {
        if (!m_bPress)
            return;

        float fCur = Time.realtimeSinceStartup;

        if (fCur > m_fTick)
        {
            m_fTick = fCur + DEFAULT;

            this.OnPress(true);
        }
    }
}
