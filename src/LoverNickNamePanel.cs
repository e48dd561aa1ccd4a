/*
 * Runs a panel where the player picks a greeting title for a lover: either one of the level-based
 * titles from the lover level table, or a custom title typed into an input, which costs currency
 * to save. InitView must run first with the panel object. It registers the event and button
 * handlers, shows the configured cost currency icon, and hides the panel. Show needs curLoverInfo
 * and loverLevel set beforehand, and builds one NickNameItem per level entry. Use, change and
 * submit actions may go through a confirmation box, then send a request through LoverLogicMain and
 * close the panel, which destroys the items.
 */
using UnityEngine;
using System.Collections.Generic;

public class LoverNickNamePanel  {

    // 等级
    public int loverLevel;

    /// <summary>
    /// Show and both title actions do nothing while this is null; the two lover events overwrite it
    /// with the info they carry.
    /// </summary>
    public IxbeLix.CloseFriendInfo curLoverInfo;

   

    /// <summary>
    /// Stays null until InitView gets a non-null panel and is nulled again by Destroy; the visible
    /// setter and OnUseCustomNickName check it before touching the UI.
    /// </summary>
    private GameObject m_panelGO;

    // ui数据
    private LoverNickNamePanel_UIData m_uiData = new LoverNickNamePanel_UIData();

    // item列表
    private List<NickNameItem> m_itemList;

    // 是否显示
    private bool m_visible;

    /// <summary>
    /// 添加事件
    /// </summary>
    private void AddEvent()
    {
        // Each registration here has a matching removal in RemoveEvent, and the MonoToScript
        // string keys must stay identical in both, because removal is by name only.
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.RegisterEvent(EEventType.Lover_UseLevelNickName, OnUseLevelNickName);
        MonoToScript.GetInstance().RegisterFunction("LoverNickNamePanel.OnClickUseBtn", OnClickUseBtn);
        MonoToScript.GetInstance().RegisterFunction("LoverNickNamePanel.OnClickChangeBtn", OnClickChangeBtn);
        MonoToScript.GetInstance().RegisterFunction("LoverNickNamePanel.OnClosePanel", OnClosePanel);
    }

    /// <summary>
    /// 移除事件
    /// </summary>
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UseCustomNickName, OnUseCustomNickName);
        EventMgr.Instance.UnRegisterEvent(EEventType.Lover_UseLevelNickName, OnUseLevelNickName);
        MonoToScript.GetInstance().UnregisterFunction("LoverNickNamePanel.OnClickUseBtn");
        MonoToScript.GetInstance().UnregisterFunction("LoverNickNamePanel.OnClickChangeBtn");
        MonoToScript.GetInstance().UnregisterFunction("LoverNickNamePanel.OnClosePanel");
    }

    /// <summary>
    /// 点击使用打招呼称号
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClickUseBtn(MonoToScriptBase MonoParam)
    {
        // 如果有伴侣信息
        if (curLoverInfo != null)
        {
            // 按钮父对象
            GameObject btnParent = MonoParam.gameObject.transform.parent.gameObject;
            // 如果没有自定义称号
            if (string.IsNullOrEmpty(curLoverInfo.RelationshipSelf))
            {
                // With no custom title, the level title is applied at once; otherwise the player
                // must first confirm giving up the custom title, and btnParent rides through the
                // message box as the callback parameter.
                UseLevelNickName(btnParent);
            }
            // 如果有自定义称号
            else
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.FRIEND_NO_USE_CUSTOM_NICKNAME_CONFIRM, UseLevelNickNameConfirm, btnParent, string.Empty);
            }
        }
    }

    /// <summary>
    /// 使用使用亲密度对应的打招呼称号
    /// </summary>
    /// <param name="param"></param>
    private void UseLevelNickNameConfirm(bool ok, object param)
    {
        // 确定
        if (ok)
        {
            UseLevelNickName(param);
        }
    }

    /// <summary>
    /// 使用使用亲密度对应的打招呼称号
    /// </summary>
    private void UseLevelNickName(object param)
    {
        GameObject btnParent = (GameObject)param;
        // The clicked button's parent is compared with each item's itemGO to find the pressed row;
        // if none matches, nothing is sent but the panel still closes.
        NickNameItem data = m_itemList.Find(item => item.itemGO == btnParent);
        if (data != null)
        {
            // Sends the row's level, narrowed to a byte, together with the lover's character id.
            LoverLogicMain.Instance.Send_CSUseRelationshipMsg((byte)data.itemDataLv, curLoverInfo.PlayerBaseInfo.CharId);
        }
        // Closing destroys every item, so m_itemList stays empty until the next Show.
        OnClosePanel(null);
    }

    private void OnUseCustomNickName(object param)
    {
        // If the panel was never initialised, the event is ignored entirely and curLoverInfo keeps
        // its old value.
        if (m_panelGO == null)
        {
            return;
        }
        IxbeLix.CloseFriendInfo info = (IxbeLix.CloseFriendInfo)param;
        if (info == null)
        {
            return;
        }
        // Puts the saved custom title into the input so it matches the new info.
        m_uiData.loverNickNameInput.text = info.RelationshipSelf;
        curLoverInfo = info;
    }

    /// <summary>
    /// Unlike the custom-title event, this updates curLoverInfo even without a panel and refreshes
    /// no UI.
    /// </summary>
    private void OnUseLevelNickName(object param)
    {
        IxbeLix.CloseFriendInfo info = (IxbeLix.CloseFriendInfo)param;
        curLoverInfo = info;
    }

    private void OnClickChangeBtn(MonoToScriptBase MonoParam)
    {
        // The change button takes the same path as pressing enter in the input.
        OnChangeNickName(m_uiData.loverNickNameInput.text);
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="MonoParam"></param>
    private void OnClosePanel(MonoToScriptBase MonoParam)
    {
        ClearList();
        // Goes through the property, so the panel GameObject is deactivated as well.
        visible = false;
    }

    public void InitView(GameObject panelGO)
    {
        if (panelGO==null)
        {
            return;
        }
        AddEvent();
        m_panelGO = panelGO;
        m_uiData.Init(m_panelGO);
        //字
        m_uiData.loverNickNameItemGO_Active = false;
        m_uiData.loverNickNameCost_Text = string.Empty;
        // 货币图片名称
        int currencyType = 0;
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (baseCfg!=null)
        {
            if (baseCfg.LoverCfg!=null)
            {
                currencyType = baseCfg.LoverCfg.LoverNameCurrencyType;
            }
        }
        m_uiData.loverchangeNameCostIcon_spriteName = GlobalFunction.GetMoneyIcon(currencyType);
        // 把常用称号文本设置回车提交事件
        if (m_uiData.loverNickNameInput!=null)
        {
            // On submit the input passes its current text to OnChangeNickName.
            m_uiData.loverNickNameInput.onSubmit = OnChangeNickName;
        }
        // 数据称号拖动面板
        if (m_uiData.nickNameDragPanel_lover!=null)
        {
            m_uiData.nickNameDragPanel_lover.onSpringFinished = OnSpringFinished;
        }
        // 初始时不可见
        visible = false;
    }

    /// <summary>
    /// 弹拍结束
    /// </summary>
    private void OnSpringFinished()
    {
        // 拖面板存在
        if (m_uiData.nickNameDragPanel_lover!=null)
        {
            // 不可以垂直拖动
            if (!m_uiData.nickNameDragPanel_lover.shouldMoveVertically)
            {
                // Runs only when the drag panel does not move vertically, re-restricting the
                // content after the spring animation ends.
                m_uiData.nickNameDragPanel_lover.RestrictWithoutBoundsV(false,true);
            }
        }
    }

    /// <summary>
    /// 更改称呼亲密度显示
    /// </summary>
    /// <param name="text"></param>
    private void OnChangeNickName(string text)
    {
        // 如果没有输入
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        // Cost stays 0 and currency 0 without config, so the plain gold messages are chosen.
        int num = 0;
        int currencyType = 0;
        if (baseCfg != null)
        {
            if (baseCfg.LoverCfg != null)
            {
                num = baseCfg.LoverCfg.LoverNameCost;
                currencyType = baseCfg.LoverCfg.LoverNameCurrencyType;
            }
        }
        if (curLoverInfo != null)
        {
            // Picks one of four prompts from the first-change flag and the currency type. For
            // example, IsFirstTimeChangeNick false with currencyType 2 gives
            // LOVER_CHANGE_NAME_BIND_GOLD, while true with 0 gives LOVER_CHANGE_NAME_FIRST_GOLD.
            // The cost is passed to the box and the text is passed back to the callback.
            MESSAGE_ID messageID = !curLoverInfo.IsFirstTimeChangeNick ? currencyType != 0 ? MESSAGE_ID.LOVER_CHANGE_NAME_BIND_GOLD : MESSAGE_ID.LOVER_CHANGE_NAME_GOLD : currencyType != 0 ? MESSAGE_ID.LOVER_CHANGE_NAME_FIRST_BIND_GOLD : MESSAGE_ID.LOVER_CHANGE_NAME_FIRST_GOLD;
            MessageBox.Instance.CreateMessageIdBox(messageID, OnChangeNickNameConfirm, text, num);
        }
    }

    private void OnChangeNickNameConfirm(bool ok, object param)
    {
        // 确定
        if (ok)
        {
            // The param is the text captured when the box was created, not the input's current
            // content.
            string text = (string)param;
            // 发送消息
            LoverLogicMain.Instance.Send_CSSaveRelationshipMsg(text);
            OnClosePanel(null);
        }
    }
    /// <summary>
    /// 显示
    /// </summary>
    public void Show()
    {
        // 字
        if (curLoverInfo != null)
        {
            // Without curLoverInfo the whole method is skipped and the panel stays in its previous
            // state.
            visible = true;
            NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (baseCfg != null)
            {
                if (baseCfg.LoverCfg != null)
                {
                    m_uiData.loverNickNameCost_Text = baseCfg.LoverCfg.LoverNameCost.ToString();
                }
            }
            m_uiData.nowLevel_Text = loverLevel.ToString();
            // Records whether a custom title exists; every item receives this as isCustomNickName.
            bool b = !string.IsNullOrEmpty(curLoverInfo.RelationshipSelf);
            if (b)
            {
                m_uiData.loverNickNameInput_Text = curLoverInfo.RelationshipSelf;
            }
            else
            {
                m_uiData.loverNickNameInput_Text = string.Empty;
                if (m_uiData.loverNickNameInput != null)
                {
                    m_uiData.loverNickNameInput.defaultText = string.Empty;
                }
            }
            // A new list is created on every Show; ClearList, called on close, destroys the items
            // of the list that is current at that time.
            m_itemList = new List<NickNameItem>();
            // 称号列表
            Dictionary<int, Lover> dic_lover = DataLoader.GetInstance().mLoverLevelMap.VLover;
            if (dic_lover!=null)
            {
                Lover data = null;

                foreach (int key in dic_lover.Keys)
                {
                    data = dic_lover[key];
                    if (data == null)
                    {
                        continue;
                    }
                    // Each non-null level entry becomes one NickNameInfo holding the current
                    // level, the level in use, the entry ID and the custom flag. A Sex of 0 picks
                    // NameMale, and any other value picks NameFemale.
                    NickNameInfo nameInfo = new NickNameInfo();
                    // 当前等级
                    nameInfo.curLevel = loverLevel;
                    // 设置Item当前使用的等级
                    nameInfo.curUseLevel = curLoverInfo.UseLvlRelationShipSelf;
                    // 设置Item的等级
                    nameInfo.curDataLevel = data.ID;
                    // 是否是自定义称号
                    nameInfo.isCustomNickName = b;
                    // 名字
                    nameInfo.nickName = curLoverInfo.PlayerBaseInfo.Sex == 0 ? data.NameMale : data.NameFemale;
                    NickNameItem item = new NickNameItem();
                    item.InitUI(m_uiData.loverNickNameItemGO, m_uiData.loverNickNamePanelGrid.gameObject, true);
                    item.InitUIByType(ERelationType.Lover);
                    item.Update(nameInfo);
                    m_itemList.Add(item);
                }

                // Repositions the grid once, after all items have been added under it.
                m_uiData.loverNickNamePanelGrid_Reposition();
            }
        }
    }

    

    /// <summary>
    /// 清理列表
    /// </summary>
    private void ClearList()
    {
        if (m_itemList != null)
        {
            // 子对象列表
            for (int i = 0, count = m_itemList.Count; i < count; i++)
            {
                // Destroys each item's UI before the references are cleared.
                m_itemList[i].Destroy();
            }
            m_itemList.Clear();
        }
    }
    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        RemoveEvent();
        // 清理列表
        ClearList();
        // After this, ClearList does nothing until Show builds a new list.
        m_itemList = null;
        if (m_panelGO!=null)
        {
            // Only drops the reference; the GameObject itself is neither hidden nor destroyed
            // here.
            m_panelGO = null;
        }
    }

    /// <summary>
    /// 获取和设置是否显示
    /// </summary>
    public bool visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            // The flag is stored even when there is no panel object, so the getter reports the
            // requested state.
            m_visible = value;
            if (m_panelGO!=null)
            {
                m_panelGO.SetActive(value);
            }
        }
    }
}
