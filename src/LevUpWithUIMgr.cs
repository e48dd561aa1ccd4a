/*
 * Keeps a single shared queue of level-up notices of three kinds and shows them one at a time on
 * one UI screen. AddItem queues a notice and asks DynamicUI to create the screen if it is not
 * already open. Once a panel is assigned through panel, update draws the notice at the head of the
 * queue. showNext drops that notice and either draws the next one or closes the screen. mIsOpenKey
 * makes sure open and close each create or destroy the screen only once.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class LevUpWithUIMgr
{
    GUILevUp mPanel;
    bool mIsOpenKey;
    List<LevItem> m_lstItems = new List<LevItem>();
    /// <summary>
    /// Created when the type loads, so every caller shares the same queue and open flag.
    /// </summary>
    static readonly LevUpWithUIMgr s_Instance = new LevUpWithUIMgr();
    public static LevUpWithUIMgr Instance { get { return s_Instance; } }
    public LevUpWithUIMgr() { }

    public partial class LevItem
    {        
        ELevKind m_eType = ELevKind.PopularLev;
        object m_param = null;
        public ELevKind Type { get { return m_eType;}}
        public object Param { get {return m_param;} }

        /// <summary>
        /// Pairs a notice kind with a payload, which update passes unchanged to the matching view's
        /// UpdateInfo.
        /// </summary>
        public LevItem(ELevKind eType, object param)
        {
            m_eType = eType;
            m_param = param;
        }
    }

    public void AddItem(ELevKind etype, object obj)
    {
        m_lstItems.Add(new LevItem(etype, obj));
        // Count is at least 1 right after Add, so every add calls open. If the screen is already
        // open, the new notice just waits in the queue.
        if( m_lstItems.Count > 0 )
            open();
    }

    public void showNext()
    {
        // RemoveAt(0) throws on an empty queue, so call this only while a notice is showing. With
        // 2 queued, 1 stays and is redrawn; with 1 queued, none stay and the screen closes.
        m_lstItems.RemoveAt(0);
        if(m_lstItems.Count <= 0)
        {
            close();
            return;
        }
        update();
    }

    void initUI()
    {
    }

    public void openAndCloseHandler()
    {
        if (mIsOpenKey)
            close();
        else
            open();
    }

    public void open()
    {
        if (mIsOpenKey)
            return;
        mIsOpenKey = true;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LEV_UP, GUIBase.EUIShowType.Child);
    }

    public void update()
    {       
        // Nothing is drawn until a panel is assigned; the panel setter calls update then.
        if (mPanel == null)
            return;

        LevItem item = LevUpWithUIMgr.Instance.GetCurrItem();
        if (item == null)
            return;
        // All three views are hidden and destroyed first, so only the view for the current kind is
        // visible. A kind with no case leaves all three hidden.
        mPanel.m_LevView.Visiable = false;
        mPanel.m_LevView.Destory();
        mPanel.m_VipView.Visiable = false;
        mPanel.m_VipView.Destory();
        mPanel.m_PopView.Visiable = false;
        mPanel.m_PopView.Destory();
        
        ELevKind eType = item.Type;
        switch (eType)
        {
            case ELevKind.PopularLev:
                {
                    mPanel.m_PopView.Visiable = true;
                    mPanel.m_PopView.UpdateInfo(item.Param, mPanel.m_nPopEffect);
                }
                break;
            case ELevKind.Lev:
                {
                    mPanel.m_LevView.Visiable = true;
                    mPanel.m_LevView.UpdateInfo(item.Param, mPanel.m_nLevUpEffect);
                }
                break;
            case ELevKind.VipLvl:
                {
                    mPanel.m_VipView.Visiable = true;
                    mPanel.m_VipView.UpdateInfo(item.Param, mPanel.m_nVipEffect);
                }
                break;
        }
    }

    public void close()
    {
        if (!mIsOpenKey)
            return;
        mIsOpenKey = false;
        // close leaves the queue as it is.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.LEV_UP);
    }

    public GUILevUp panel
    {
        get { return mPanel; }
        set
        {
            // A null panel (its screen destroyed) also drops every pending notice and lets the next
            // notice open the screen again. A new panel is kept only if none is set, and the current
            // notice is always redrawn.
            if (value == null)
            {
                mPanel = value;
                m_lstItems.Clear();
                mIsOpenKey = false;
            }
            else
            {
                if (mPanel == null)
                {
                    mPanel = value;
                    initUI();
                }
                update();
            }
        }
    }

    public bool isOpen()
    {
        return mIsOpenKey;
    }

    /// <summary>
    /// Returns the head of the queue, or null when it is empty.
    /// </summary>
    public LevItem GetCurrItem()
    {
        if (m_lstItems.Count <= 0)
            return null;
        return m_lstItems[0];
    }
    
};
