/*
 * Runs the sign-in detail popup. InitView keeps the shared UI data, builds a DetailItem reward
 * cell bound to it, and hides the panel. Show fills that cell from a Sign and copies its
 * description into the panel label. ClosePanel, which the registered close callback also reaches,
 * clears the cell and hides the panel.
 */
using UnityEngine;

public class SignInDetailPanel
{
    SignIn_UIData m_uiData;
    GameObject m_panelGO;
    bool m_visible = false;

    SignInAwardItem m_item = null;

    public SignInDetailPanel()
    {
        // Registered at construction, so the callback can fire before InitView; ClosePanel
        // tolerates a null m_item.
        MonoToScript.GetInstance().RegisterFunction("SignInDetailPanel:OnClose", OnClose);
    }

    public bool visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;
            if (m_panelGO != null)
            {
                m_panelGO.SetActive(value);
            }
        }
    }

    void OnClose(MonoToScriptBase MonoParam)
    {
        ClosePanel();
    }

    public void InitView( SignIn_UIData UIData )
    {
        if (UIData == null)
        {
            return;
        }
        m_uiData = UIData;
        m_panelGO = m_uiData.signInDetailPanelGO;
        m_uiData.descLabel_Detail_Text = string.Empty;

        m_item = new SignInAwardItem(SignInAwardItem.SignInAwardItemType.DetailItem);
        // This must come before InitUI so the detail cell finds the shared widgets when it binds
        // them.
        m_item.SetSigInUIData(UIData);
        m_item.InitUI(m_uiData.itemGO_detailPanel, null);
        visible = false;
    }

    public void Show(Sign info)
    {
        visible = true;
        // Show depends on a successful InitView, since m_item is only created there.
        m_item.Update(info);
        if (m_uiData != null)
        {
            m_uiData.descLabel_Detail_Text = m_item.descInfo;
        }
    }

    public void ClosePanel()
    {
        if (m_item != null)
        {
            m_item.ClearItem();
        }
        visible = false;
    }

    public void Destroy()
    {
        ClosePanel();
        m_panelGO = null;
    }
}
