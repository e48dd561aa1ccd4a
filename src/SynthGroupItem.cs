/*
 * Controls one row of the permanent synthesis list. InitItemUI clones a template under a parent,
 * binds SynthGroupItem_UIData to the clone and hides its optional parts. Update then binds a
 * ComposeConf and refreshes the shown item, validity, limit counter, red dot, new flag and the tag
 * marking the recipe as craftable. Limit counts come from SynthMgr and are bumped locally by
 * UpdateCountInfoAfterSynthSuccess. The craftable tag reads the bag's current currency and item
 * counts, so CheckInfoTagState needs calling again after these change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 用于FOREVER GRID
/// </summary>
public class SynthGroupItem
{
    public int startTime;
    public int endTime;

    private GameObject m_itemGO;
    /// <summary>
    /// This unbound instance is replaced in InitItemUI by one bound to the clone.
    /// </summary>
    private SynthGroupItem_UIData m_uiData = new SynthGroupItem_UIData();
    private ComposeConf m_composeConf;
    private ComposeRecordInfo m_countInfo;

    /// <summary>
    /// 获取当前Item的ForeverData
    /// </summary>
    public ComposeConf composeConf
    {
        get
        {
            return m_composeConf;
        }
    }

    public ComposeRecordInfo synthCountInfo
    {
        get
        {
            return m_countInfo;
        }
    }

    public GameObject itemGO
    {
        get
        {
            return m_itemGO;
        }
    }

    public bool Selected
    {
        get
        {
            // Reports the selected-background flag, or false when there is no UI data.
            bool selected = false;
            if (m_uiData != null)
            {
                selected = m_uiData.itemSelectedBg_Active;
            }
            return selected;
        }
        set
        {
            if (m_uiData != null)
            {
                // Setting drives the synth button and both animations from value, while the
                // selected background is always turned off.
                m_uiData.itemSynthBtn_Active = value;
                m_uiData.itemSelectedBg_Active = false;

                m_uiData.timeLimitGroupAnim_Play(value);

                m_uiData.itemSynthBtnAnim_Play(value);
            }
        }
    }
    /// <summary>
    /// 设置红点显示
    /// </summary>
    public void SetRedTipsState(bool value)
    {
        if (m_uiData != null)
        {
            m_uiData.itemRedTips_Active = value;
        }
    }

    /// <summary>
    /// 绑定组件数据
    /// </summary>
    public void InitItemUI(GameObject go, Transform parent)
    {
        m_itemGO = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(go);
        m_itemGO.SetActive(true);
        // Assigning transform.parent keeps the world transform, so local scale and position are
        // reset afterwards to the template's scale and the parent's origin.
        m_itemGO.transform.parent = parent;
        m_itemGO.transform.localScale = go.transform.localScale;
        m_itemGO.transform.localPosition = Vector3.zero;

        m_uiData = new SynthGroupItem_UIData();
        m_uiData.Init(m_itemGO);

        // Optional parts start hidden; Update and the helpers it calls turn them back on as the
        // data requires.
        m_uiData.itemValidDate_Active = false;
        m_uiData.synthDayLimitCountGroup_Active = false;
        m_uiData.synthTotalLimitCountGroup_Active = false;

        if (m_uiData.synthGroupItemContent != null)
        {
            m_uiData.synthGroupItemContent.SetItemName(string.Empty);
            m_uiData.synthGroupItemContent.SetItemCount(string.Empty);
        }

        m_uiData.itemSynthInfoTag_Active = false;
        m_uiData.itemSynthBtn_Active = false;
        m_uiData.itemSelectedBg_Active = false;
        m_uiData.itemRedTips_Active = false;
    }

    /// <summary>
    /// 更新显示
    /// </summary>
    public void Update(ComposeConf conf)
    {
        if (conf == null)
        {
            return;
        }
        // Stored before the helper calls below, which all read m_composeConf.
        m_composeConf = conf;
        Selected = false;

        PrizeTypeBase prizetype = PrizeTypeBase.ITEMPRIZE;
        // Type 2 shows as a badge prize, 3 as a fashion prize, and any other value as a plain item
        // prize.
        switch (conf.Type)
        {
            case 2:
                prizetype = PrizeTypeBase.BADGEPRIZE;
                break;
            case 3:
                prizetype = PrizeTypeBase.FASHIONPRIZE;
                break;
        }
        if (m_uiData.synthItemParamEvt != null)
        {
            m_uiData.synthItemParamEvt.SetProgramParam1(conf.ID);
        }
        // 设置物品
        if (m_uiData.synthGroupItemContent != null)
        {
            m_uiData.synthGroupItemContent.Init(conf.CompoundID, string.Empty, prizetype);
        }
        // 更新时效
        m_uiData.itemValidDate_Active = true;
        if (m_uiData.itemValidDate != null)
        {
            m_uiData.itemValidDate.SetValidDate((EValidTimeType)m_composeConf.TimeType);
        }

        SetCountInfo();

        UpdateRedState();
        UpdateNewState();
        CheckInfoTagState();
    }

    private void SetCountInfo()
    {
        // 显示时间限制
        if (m_composeConf.Sort == 0)
        {
            m_countInfo = SynthMgr.GetInstance().GetDailySynthCountInfo(m_composeConf.ID);
        }
        else if (m_composeConf.Sort == 1)
        {
            m_countInfo = SynthMgr.GetInstance().GetActiveSynthCountInfo(m_composeConf.ID);
        }
        m_uiData.synthDayLimitCountGroup_Active = false;
        m_uiData.synthTotalLimitCountGroup_Active = false;
        if (m_countInfo != null)
        {
            // A daily limit takes precedence, and the total limit is shown only when no daily
            // limit is set. Example: TodayNum 2 with ComposeTimesDay 5 shows "2/5". Without a
            // record both counters stay hidden.
            if (m_composeConf.ComposeTimesDay > 0)
            {
                m_uiData.synthDayLimitCountGroup_Active = true;
                m_uiData.synthDayLimitCountLabel_Text = string.Concat(m_countInfo.TodayNum, "/", m_composeConf.ComposeTimesDay);
            }
            else if (m_composeConf.ComposeTimesAll > 0)
            {
                m_uiData.synthTotalLimitCountGroup_Active = true;
                m_uiData.synthTotalLimitCountLabel_Text = string.Concat(m_countInfo.SumNum, "/", m_composeConf.ComposeTimesAll);
            }
        }
    }

    /// <summary>
    /// 兑换成功后手动更新合成限制次数
    /// </summary>
    public void UpdateCountInfoAfterSynthSuccess()
    {
        if (m_countInfo != null && m_composeConf != null)
        {
            if (m_composeConf.ComposeTimesDay > 0)
            {
                // Changes the record in place and clamps at the limit, e.g. TodayNum 5 with a
                // limit of 5 becomes 6 and then 5 again. The label is rewritten because
                // SetCountInfo is not run again.
                m_countInfo.TodayNum += 1;
                m_countInfo.TodayNum = (short)Mathf.Min(m_countInfo.TodayNum, m_composeConf.ComposeTimesDay);
                m_uiData.synthDayLimitCountLabel_Text = string.Concat(m_countInfo.TodayNum, "/", m_composeConf.ComposeTimesDay);
            }
            else if (m_composeConf.ComposeTimesAll > 0)
            {
                m_countInfo.SumNum += 1;
                m_countInfo.SumNum = (short)Mathf.Min(m_countInfo.SumNum, m_composeConf.ComposeTimesAll);
                m_uiData.synthTotalLimitCountLabel_Text = string.Concat(m_countInfo.SumNum, "/", m_composeConf.ComposeTimesAll);
            }
        }
    }

    public void UpdateRedState()
    {
        if (m_composeConf != null)
        {
            SetRedTipsState(m_composeConf.RedState());
        }
    }

    public void UpdateNewState()
    {
        if (m_composeConf != null)
        {
            m_composeConf.NewFlatState(false);
        }
    }

    public void CheckInfoTagState()
    {
        SetInfoTagVisible(CheckCanSynth());
    }

    /// <summary>
    /// 检查合成条件是否已经满足
    /// </summary>
    private bool CheckCanSynth()
    {
        if (m_composeConf != null)
        {
            List<MaterialInfo> mList = m_composeConf.VForeverMaterials;

            // A null or empty material list means the recipe is never reported as craftable, even
            // when the money is enough.
            if (mList != null && mList.Count > 0)
            {
                return AllMaterialEnough(mList);
            }
        }
        return false;
    }

    /// <summary>
    /// 物质合成所需要的所有条件
    /// </summary>
    private bool AllMaterialEnough(List<MaterialInfo> mList)
    {
        // The money check goes in first, then one check per non-null material; null entries are
        // skipped rather than counted as missing. The result is true only when no check failed,
        // e.g. enough money but only 2 of 3 needed items gives false.
        List<bool> results = new List<bool>();

        //第一个材料是金钱
        bool moneyResult = GetMoneyEnough(m_composeConf);
        results.Add(moneyResult);

        foreach (MaterialInfo mInfo in mList)
        {
            if (mInfo != null)
            {
                results.Add(Bag.Instance.GetItemCount(mInfo.MaterialId) >= mInfo.Count);
            }
        }
        return !results.Contains(false);
    }

    /// <summary>
    /// 判断玩家所持有的钱币是否足够
    /// </summary>
    private bool GetMoneyEnough(ComposeConf synthConf)
    {
        // A null config or a MoneyType other than 0, 1 or 2 yields false.
        bool ret = false;
        if (synthConf == null)
        {
            return ret;
        }
        ret = false;
        //使用的钱币类型，0=钻石；1=点券，2=绑钻
        switch (synthConf.MoneyType)
        {
            case 0:
                ret = Bag.Instance.Diamond >= synthConf.MoneyCost;
                break;
            case 1:
                ret = Bag.Instance.Gold >= synthConf.MoneyCost;
                break;
            case 2:
                ret = Bag.Instance.BindDiamond >= synthConf.MoneyCost;
                break;
        }
        return ret;
    }

    /// <summary>
    /// 隐藏或显示提示
    /// </summary>
    public void SetInfoTagVisible(bool isVisible)
    {
        if (m_uiData != null)
        {
            m_uiData.itemSynthInfoTag_Active = isVisible;
        }
    }

    /// <summary>
    /// 删除
    /// </summary>
    public void Destroy()
    {
        if (m_itemGO != null)
        {
            // Object.Destroy is deferred until the end of the frame, so unparenting first removes
            // the clone from the parent's children at once.
            m_itemGO.transform.parent = null;
            GameObject.Destroy(m_itemGO);
        }
        m_itemGO = null;
        m_composeConf = null;
    }

    /// <summary>
    /// 根据合成是否发布，判断活动是否达到有效期
    /// </summary>
    public bool VerifyTimeForActivity()
    {
        int curTime = MathUtility.GetTimeStamp();
        // Both bounds are exclusive: with startTime 100 and endTime 200, a timestamp of 100 or 200
        // gives false and 150 gives true.
        if (curTime > startTime && curTime < endTime)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
