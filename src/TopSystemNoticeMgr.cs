/*
 * Lazily created singleton that passes notice and layout events to GUITopSystemNotice and creates
 * that UI when needed. When the UI exists, calls go straight to it. Otherwise notices, position
 * and visibility are kept in the public fields, and the UI reads and clears them in OnInitMainUI.
 * Events arrive only after RegisterEvent has been called.
 */
using System.Collections.Generic;
using UnityEngine;

public class TopSystemNoticeMgr{
    private static TopSystemNoticeMgr instcne = null;
    public static TopSystemNoticeMgr Instance
    {
        get 
        {
            if (instcne == null)
            {
                instcne = new TopSystemNoticeMgr();
            }
            return instcne;
        }
    }

    /// <summary>
    /// Last visibility requested through Open_Share; applied to a newly created UI.
    /// </summary>
    public bool visable = true;
    /// <summary>
    /// Pending position for a UI that is not created yet; null keeps the prefab position.
    /// </summary>
    public Vector3? curPos = null;
    private bool m_bShowSysInfo = false;

    /// <summary>
    /// Notices received while the UI was absent; OnInitMainUI drains and clears both lists.
    /// </summary>
    public List<TopSystemNoticeFormatData> worldNotice = new List<TopSystemNoticeFormatData>();
    public List<TopSystemNoticeFormatData> gameNotice = new List<TopSystemNoticeFormatData>();

    public void RegisterEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Open_Share, OnChangeMainVisable);
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_WorldNotice, OnRecvWorldNotice);
        EventMgr.Instance.RegisterEvent(EEventType.PublicUI_GameNotice, OnRecvGameNotice);
    }

    void OnRecvWorldNotice(object param)
    {
        if (param == null)
        {
            return;
        }
        // A param of a different type makes this cast throw rather than reach the null check.
        TopSystemNoticeFormatData format = (TopSystemNoticeFormatData)param;
        if (format == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(format.Notice))
        {
            return;
        }
        // World notices are set to one repetition; game notices keep the repetCount they arrived
        // with.
        format.repetCount = 1;

        if (IsUIOpen())
        {
            TheUI.AddWorldNotice(format);
        }
        else
        {
            // The notice is queued before OpenUI so it is in the list when the new UI drains it.
            worldNotice.Add(format);
            OpenUI();
        }
    }

    void OnRecvGameNotice(object param)
    {
        TopSystemNoticeFormatData format = (TopSystemNoticeFormatData)param;
        if (format==null)
        {
            return;
        }

        if (IsUIOpen())
        {
            TheUI.AddGameNotice(format);
        }
        else
        {
            gameNotice.Add(format);
            OpenUI();
        }
    }

    public void ClearGameNotice()
    {
        // Queued notices are dropped along with those already shown.
        gameNotice.Clear();
        if (IsUIOpen())
        {
            TheUI.ClearGameNotice();
        }
    }

    void OnChangeMainVisable(object param)
    {
        if (param == null)
        {
            return;
        }
        // Unboxing throws if the event carries anything but a bool.
        visable = (bool)param;
        if (IsUIOpen())
        {
            TheUI.VisableMainRoot((bool)param);
        }
    }

    GUITopSystemNotice TheUI
    {
        get { return DynamicUI.GetInstance().TopSystemNoticeUI; }
    }

    bool IsUIOpen()
    {
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI))
        {
            return true;
        }
        return false;
    }

    void OpenUI()
    {
        // No second CreateUI is issued while the asset loads; new notices keep waiting in the
        // lists.
        if (DynamicUI.GetInstance().IsUIAssetLoading(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI))
        {
            return;
        }
        if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI))
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI, GUIBase.EUIShowType.PopChild);
        }
    }

    /// <summary>
    /// 设置系统栏位置
    /// </summary>
    public void SetSysInfoPos(Vector3 pos)
    {
        if (IsUIOpen())
        {
            TheUI.SetMainPos(pos);
        }
        else
        {
            curPos = pos;
        }
    }

    /// <summary>
    /// 重置系统栏位置
    /// </summary>
    public void ResetSysInfoPos()
    {
        if (IsUIOpen())
        {
            TheUI.ResetMainPos();
        }
        else
        {
            // With the UI closed this only drops a pending position.
            curPos = null;
        }
    }

    public bool ShowSysInfo
    {
        get { return m_bShowSysInfo;}
        set 
        { 
            m_bShowSysInfo = value;
            if (m_bShowSysInfo)
            {
                if (!IsUIOpen ())
                {
                    OpenUI();
                }
            }
            else
            {
                if (IsUIOpen())
                {
                    // Destroys the UI at once, without the 30-second countdown the UI runs itself.
                    DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI );
                }
            }
        }
    }
}
