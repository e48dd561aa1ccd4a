/*
 * Shows world and game notices in two scrolling strips on a top bar, and destroys itself 30
 * seconds after both strips are hidden. OnInitMainUI binds the strips from ui_Data and restores
 * the main object's position. It also takes the notices, position and visibility that
 * TopSystemNoticeMgr stored while the UI did not exist, then clears those lists. Each added notice
 * sets OnScrollCallBack as the strip's scroll-end handler and cancels any countdown. Update runs
 * the countdown that ends in DestroyUI.
 */
using UnityEngine;

public class GUITopSystemNotice : GUIBase
{
    /// <summary>
    /// Seconds left before the UI destroys itself; Update counts it down only while isEnd is true.
    /// </summary>
    private float curTimer = 0.0f;
    /// <summary>
    /// True once both strips are hidden; AddNotice clears it, which cancels the countdown.
    /// </summary>
    private bool isEnd = false;
    private TopSystemNotice_UIData ui_Data = new TopSystemNotice_UIData();
    private ScrollTextCtrl m_WorldNotice = null;
    private ScrollTextCtrl m_GameNotice = null;
    private GameObject m_objMain = null;
    /// <summary>
    /// Position of the main object at init; ResetMainPos restores it.
    /// </summary>
    private Vector3 m_vOldMainPos = Vector3.zero;

    public override void OnDestroyUI()
    {
        m_objMain = null;
        m_GameNotice = null;
        m_GameNotice = null;
        isEnd = false;
    }

    public override void Update()
    {
        base.Update();
        if (isEnd)
        {
            curTimer -= Time.deltaTime;
            if (curTimer <= 0.0f)
            {
                // Cleared before DestroyUI so that the destroy request is made only once.
                isEnd = false;
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TopSystemNoticeUI);
            }
        }
    }

    public override void OnInitMainUI()
    {
        // ui_Data has to be bound to the UI object before any of its fields are read below.
        ui_Data.Init(m_UIObject);
        // 初始化配置数据
        m_WorldNotice = ui_Data.worldNotice;
        if (null != m_WorldNotice)
        {
            m_WorldNotice.Visible = false;
            m_WorldNotice.moveSpeedPixel = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg().ChatOption.FNoticeSpeed;
        }
        m_GameNotice = ui_Data.gameNotice;
        if (null != m_GameNotice) {
            m_GameNotice.Visible = false;
            m_GameNotice.moveSpeedPixel = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg().ChatOption.FNoticeSpeed;
        }

        m_objMain = ui_Data.MainObj;
        if (null != m_objMain)
        {
            // Record this before SetMainPos below can move the object, so that ResetMainPos
            // returns to the prefab position.
            m_vOldMainPos = m_objMain.transform.position;
        }

        if (TopSystemNoticeMgr.Instance.curPos.HasValue)
        {
            SetMainPos(TopSystemNoticeMgr.Instance.curPos.Value);
        }

        foreach (var formatData in TopSystemNoticeMgr.Instance.worldNotice)
        {
            AddWorldNotice(formatData);
        }

        // The manager's list is cleared after draining so the same notices are not shown again the
        // next time this UI is created.
        TopSystemNoticeMgr.Instance.worldNotice.Clear();

        foreach (var formatData in TopSystemNoticeMgr.Instance.gameNotice)
        {
            AddGameNotice(formatData);
        }

        TopSystemNoticeMgr.Instance.gameNotice.Clear();

        VisableMainRoot(TopSystemNoticeMgr.Instance.visable);

    }

    /// <summary>
    /// Runs when a strip finishes scrolling and from ClearGameNotice; the 30-second countdown
    /// starts only when neither strip is visible.
    /// </summary>
    void OnScrollCallBack()
    {
        if (!m_WorldNotice.Visible && !m_GameNotice.Visible)
        {
            curTimer = 30;
            isEnd = true;
        }
    }
    public void AddWorldNotice(TopSystemNoticeFormatData data)
    {
        AddNotice(m_WorldNotice, data);
    }

    public void AddGameNotice(TopSystemNoticeFormatData data)
    {
        AddNotice(m_GameNotice, data);
    }

    void AddNotice(ScrollTextCtrl textCtrl, TopSystemNoticeFormatData data)
    {
        isEnd = false;
        // The handler is assigned rather than added, so repeated calls keep a single subscription.
        textCtrl.onScrollEndCallBack = new ScrollTextCtrl.ScrollEndCallBack(OnScrollCallBack);
        textCtrl.AddText(data);
        // A strip with text stays hidden while MusicDanceMain reports isDancing.
        textCtrl.Visible = textCtrl.textCount > 0 && !MusicDanceMain.GetInstance().isDancing;
    }

    public void SetNoticeVisable(bool isShow)
    {
        if (m_WorldNotice != null)
        {
            // A strip is shown only if it has text, even when isShow is true.
            m_WorldNotice.Visible = isShow && m_WorldNotice.textCount > 0;
        }
        if (m_GameNotice != null)
        {
            m_GameNotice.Visible = isShow && m_GameNotice.textCount > 0;
        }
    }

    /// <summary>
    /// 重置主UI位置，不受其他UI影响
    /// </summary>
    public void ResetMainPos()
    {
        if (null == m_objMain)
            return;
        m_objMain.transform.position = m_vOldMainPos;
    }

    /// <summary>
    /// 设置主UI位置
    /// </summary>
    public void SetMainPos(Vector3 pos)
    {
        if (null == m_objMain)
            return;
        // Only x and y are taken from pos; the current z is kept.
        m_objMain.transform.position = new Vector3(pos.x, pos.y, m_objMain.transform.position.z);
    }

    /// <summary>
    /// 设置主UI隐藏/显示
    /// </summary>
    public void VisableMainRoot(bool visable)
    {
        ui_Data.MainObj_Active = visable;
    }

    /// <summary>
    /// 清除游戏通知
    /// </summary>
    public void ClearGameNotice()
    {
        if (m_GameNotice != null)
        {
            m_GameNotice.Clear();
        }
        if (m_GameNotice != null)
        {
            m_GameNotice.Visible = false;
        }
        // If the world strip is hidden too, this starts the countdown to destroy the UI.
        OnScrollCallBack();
    }

}
