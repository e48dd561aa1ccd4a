/*
 * Drives a serial-code entry panel through a shared PublicUIData. Init stores the data only if the
 * scene path resolves and the data is non-null, then hides the panel and registers two click
 * handlers by name, which Destroy unregisters under the same names. Showing is expected to be
 * SetVisible(true) followed by UpdateInput, which fills the input from the clipboard. The
 * get-award click sends whatever text the input then holds.
 */
using System;
using UnityEngine;

public class PublicSerialNoPanel
{
    private PublicUIData m_UIData;

    private bool m_bVisible;

    public PublicUIData myUIData
    {
        get
        {
            return m_UIData;
        }
    }

    public void SetVisible(bool bVisible)
    {
        // One flag drives both the panel and its get button, and every call, hiding included,
        // clears the typed code.
        m_bVisible = bVisible;

        if (m_UIData != null)
        {
            m_UIData.mSerialNoPanel_Active = bVisible;
            m_UIData.publicAwardPanelGetBtn_Active = bVisible;
            m_UIData.mSerialNoTextInput_Text = string.Empty;
        }
    }

    public void UpdateInput()
    {
        // Does nothing while hidden, so it must follow SetVisible(true) to take effect.
        if (m_UIData != null && m_bVisible)
        {
            string szClipBoardContent = string.Empty;

            try
            {
                szClipBoardContent = GameReport.GetClipBoardContent();

                ClientLog.Instance.LogError("GetClipBoardContent : " + szClipBoardContent);
            }
            catch (Exception e)
            {
                ClientLog.Instance.LogError("GetClipBoardContent : " + e.ToString());
            }
            
            // A failed or empty clipboard read leaves the cleared input as it is.
            if (!string.IsNullOrEmpty(szClipBoardContent))
            {
                if (m_UIData != null)
                {
                    m_UIData.mSerialNoTextInput_Text = szClipBoardContent;
                }
            }
        }
    }
    
    public void Init(string szPath, PublicUIData pUIData)
    {        
        GameObject objPublicAwardPanel = GameObject.Find(szPath);

        if (null == objPublicAwardPanel)
        {
            return;
        }

        if (pUIData == null)
        {
            return;
        }

        m_UIData = pUIData;

        SetVisible(false);
        MonoToScript.GetInstance().RegisterFunction("PublicSerialNoPanel.OnClickCloseBtn", OnClickCloseBtn);
        MonoToScript.GetInstance().RegisterFunction("PublicSerialNoPanel.OnClickGetAwardBtn", OnClickGetAwardBtn);
    }

    public void Destroy()
    {
        MonoToScript.GetInstance().UnregisterFunction("PublicSerialNoPanel.OnClickCloseBtn");
        MonoToScript.GetInstance().UnregisterFunction("PublicSerialNoPanel.OnClickGetAwardBtn");
    }

    private void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        SetVisible(false);
    }

    private void OnClickGetAwardBtn(MonoToScriptBase MonoParam)
    {
        string szSerialNo = m_UIData.mSerialNoTextInput_Text;

        if (!string.IsNullOrEmpty(szSerialNo))
        {
            ActivityMgr.GetInstance().Send_CSUseActiveCodeMsg(szSerialNo);
        }
    }
}
