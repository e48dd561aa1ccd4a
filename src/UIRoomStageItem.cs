/*
 * Shows one stage in the room stage list. OnLoadData sets the stage name, starts loading the stage
 * icon into the texture and shows a loading marker; clicking fires RoomSetting_Select with the
 * stage ID. The marker is hidden by Loaded when the reported URL matches this stage's icon, or by
 * PicLoadCallBack when the delivered texture is the one now on m_Tex. Results that belong to a
 * stage the row no longer shows are ignored.
 */
using UnityEngine;
using Thrift.Protocol;
using System.Runtime.CompilerServices;

public class UIRoomStageItem : OptListCtrl.OptListSummary
{
    private UserHeadIconWidget m_Widget;
    private UIRoomStageData m_Data;
    private UITexture m_Tex;
    private UILabel m_StageName;
    private GameObject m_objSelect;
    private UISprite m_VIPSprite;
    private GameObject m_objLoading;


    [MethodImpl(MethodImplOptions.NoInlining)]
    public UIRoomStageItem()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake()
    {
        m_Tex = NGUITools.FindChildComponent<UITexture>(this.gameObject, "ItemImage");
        m_StageName = NGUITools.FindChildComponent<UILabel>(this.gameObject, "NewName");
        m_objSelect = NGUITools.FindChild(this.gameObject, "SceneSelected");
        m_objLoading = NGUITools.FindChild(this.gameObject, "Load");
        m_VIPSprite = NGUITools.FindChildComponent<UISprite>(this.gameObject, "VIPMark");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Loaded(object obj)
    {
        if (null == m_Data) return;

        StageCfg cfg = m_Data.GetStageCfg(); 
        if (null == obj || null == cfg)
            return;

        string url = (string)obj;
        // If the row has since been bound to another stage, a finished load for the older icon URL
        // must not hide the marker.
        if (url != cfg.Icon)
            return;

        VisiableLoading = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy()
    {
        Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Clear()
    {
        UserHeadIconWidget.ReleaseUserHeadIconWidget(m_Widget);
    }

    public override long UniqueId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (m_Data == null)
            {
                return 0;
            }
            return m_Data.UniqueId;
        }
    }

    private bool VisiableLoading
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == m_objLoading) return;
            m_objLoading.SetActive(value);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSelectItem(bool select)
    {
        if (null != m_objSelect)
        {
            m_objSelect.SetActive(select);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnClick()
    {
        if (m_Data == null)
        {
            return;
        }

        // UniqueId here is the stage ID taken from the bound data.
        EventMgr.Instance.FireEvent(EEventType.RoomSetting_Select, UniqueId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        m_Data = item as UIRoomStageData;
        if (null == m_Data) return;

        StageCfg cfg = m_Data.GetStageCfg();
        if (null == cfg) return;

        if (null != m_StageName)
        {
            m_StageName.text = cfg.StageName;
        }
        UserHeadIconWidget.ChangeUserHeadIconWidget(m_Widget, cfg.Icon, m_Tex);
        // The marker stays visible until one of the two load callbacks confirms this icon.
        VisiableLoading = true;

        if(null != m_VIPSprite)
            m_VIPSprite.gameObject.SetActive(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PicLoadCallBack(UITexture texWidget, Texture2D tex2D)
    {
        if (null == m_Tex)
        {
            return;
        }

        if (null == tex2D)
        {
            return;
        }

        // Only the texture actually assigned to m_Tex counts as loaded, so a stale texture from an
        // earlier binding leaves the marker shown.
        if (tex2D != m_Tex.mainTexture)
        {
            return;
        }

        VisiableLoading = false;
    }
}
