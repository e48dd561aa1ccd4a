/*
 * Creates one achievement row by cloning a template under a parent and binding UI data to the
 * clone. Update then fills the row from an AchieveDetailInfo and its achievement config: name,
 * description, points, progress and a reward that is either money or a gender-specific item. It
 * keeps the reward as a CourseAwardItem and finishes with SetItemStyle, which sets the claimed and
 * completed markers. Destroy detaches and destroys the clone.
 */
using System;
using IxbeLix;
using System.Runtime.CompilerServices;

public class AchievementDetailItem
{
    private AchievementAward_UIData m_uiData;
    private UnityEngine.GameObject m_itemGO;
    private AchieveDetailInfo m_itemInfo;
    private CourseAwardItem m_courseAward;
    private bool m_isFinish;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public AchievementDetailItem(UnityEngine.GameObject itemTemplate, UnityEngine.Transform parent)
    {
        // Init binds m_uiData to this clone, so every later UI property write changes this row
        // only.
        m_itemGO = NGUITools.AddCloneChild(parent.gameObject, itemTemplate, true);
        m_uiData = new AchievementAward_UIData();
        m_uiData.Init(m_itemGO);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update( AchieveDetailInfo info)
    {
        if (info == null)
            return;
        m_itemInfo = info;

        Achievement achieveCfg = DataLoader.GetInstance().GetAchievementConfig( info.AchieveId );
        // A missing config returns after m_itemInfo is stored but before any label, reward or
        // style is set, so the row keeps whatever it showed before.
        if (achieveCfg == null)
            return;
        m_uiData.aNameLabel_Text = achieveCfg != null ? achieveCfg.Name : "ID (" + info.AchieveId + ")";
        m_uiData.aDesc_Text = achieveCfg == null ? "Just Do It..." : achieveCfg.Content;
        // Gives the point count followed by the message text; zero or negative points give an
        // empty label.
        m_uiData.aPointLabel_Text = achieveCfg != null && 0 < achieveCfg.AchievementPoint ? achieveCfg.AchievementPoint + GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.ACHIEVE_POINT) : string.Empty;//成就点数
        // With CurNum 3 and MaxNum 10 this gives "3 / 10" and a slider of 0.3; MaxNum 0 skips the
        // division and gives "0" and 0.
        m_uiData.aProgressLabel_Text = info.MaxNum != 0 ? info.CurNum + " / " + info.MaxNum : "0";
        m_uiData.aProgressSlider_sliderValue = info.MaxNum != 0 ? info.CurNum / (float)info.MaxNum : 0f;

        string rewardString = string.Empty;
        string countString = string.Empty;
        string itemName = string.Empty;
        string itemIconName = string.Empty;
        int itemId = 0;
        int rewardCount = 0;
        PrizeTypeBase prizeTypeBase;
        //若设置有奖励金额,则以奖励金额为主,优先级高于道具
        if (achieveCfg.RewardStyle > 0)
        {
            // Only styles 1 and 2 pick a money item id; any other positive style leaves itemId at
            // 0 while still showing the money count.
            rewardCount = achieveCfg.RewardMoneyParameter;
            countString = rewardCount.ToString();
            prizeTypeBase = PrizeTypeBase.NUMBERPRIZE;
            if (1 == achieveCfg.RewardStyle)
            {
                itemId = GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.COUPON);
            }
            else if (2 == achieveCfg.RewardStyle)
            {
                itemId = GlobalFunction.GetMoneyItemId(IxbeLix.NumberType.FREE_IB);
            }
        }
        else
        {
            prizeTypeBase = PrizeTypeBase.ITEMPRIZE;
            itemId = IsMale() ? achieveCfg.RewardMale : achieveCfg.RewardFemale;	//奖励道具配置
            if (Item.IsAvatar(itemId))
            {
                // Avatar rewards show the time-limit text as their count, and rewardCount stays 0.
                countString = GlobalFunction.GetTimeLimitStr(achieveCfg.Time);
            }
            else if (Item.IsItem(itemId))
            {
                rewardCount = IsMale() ? achieveCfg.RewardParameterMale : achieveCfg.RewardParameterFemale;
                countString = rewardCount.ToString();
            }
        }
        // If no real item is found, name and icon stay empty and the count text has no item name.
        object realItem = Item.GetRealItem(itemId);//根据道具物品配置获得实际的装备或更新配置
        if (realItem != null)
        {
            itemName = Item.GetItemName(realItem);
            itemIconName = Item.GetItemIcon(realItem);
        }
        // For example, a count of "100" is followed directly by the item name.
        countString += itemName;
        m_courseAward = new CourseAwardItem();
        m_courseAward.itemId = itemId;
        m_courseAward.name = itemName;
        m_courseAward.iconId = itemIconName;
        m_courseAward.count = rewardCount;

        // The CourseAwardItem above is built even when the row has no award content widget.
        if (null != m_uiData.awardItemContent)
        {
            m_uiData.awardItemContent.Init(itemId, countString, prizeTypeBase);
            m_uiData.awardItemContent.SetItemIcon(itemIconName);
        }

        SetItemStyle();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetItemStyle()
    {
        // isFinish is only ever set true here; the else branch leaves its earlier value.
        if (m_itemInfo.HasGetPrized)                               //成就是否已经领取
        {
            isFinish = true;
            getAwardTagVisible = false;
            completeBgVisible = false;
        }
        else      //根据已领取和完成状态设置显示样式
        {
            // With 10 / 10 the claim tag and completed background show; with 9 / 10 both are
            // hidden.
            getAwardTagVisible = m_itemInfo.CurNum >= m_itemInfo.MaxNum;        //小于完成状态则隐藏
            completeBgVisible = m_itemInfo.CurNum >= m_itemInfo.MaxNum;		    //小于完成状态则隐藏
        }
    }

    public bool isFinish                                                                //是否完成
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get 
        { 
            return m_isFinish; 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_isFinish = value;
            // The flag is stored even when there is no UI data to update.
            if (m_uiData != null)
            {
                m_uiData.finishTag_Active = value;                              //是否领取
            }
        }
    }

    private bool getAwardTagVisible { [MethodImpl(MethodImplOptions.NoInlining)] set { if (m_uiData != null) { m_uiData.getAwardTag_Active = value; } } }    //领取奖励可见
    private bool completeBgVisible { [MethodImpl(MethodImplOptions.NoInlining)] set { if (m_uiData != null) { m_uiData.finishBg_Active = value; } } }        //完成背景可见

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsMale()
    {
        // Sex value 0 counts as male; every other value selects the female reward fields.
        return PlayerControl.GetInstance().GetControlPlayerSex() == 0;
    }


    #region

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        if (null != m_itemGO)
        {
            m_itemGO.SetActive(false);
            // Object.Destroy takes effect at the end of the frame, so hiding and unparenting first
            // removes the row from the parent at once.
            m_itemGO.transform.parent = null;
            UnityEngine.Object.Destroy(m_itemGO);
            m_itemGO = null;            
        }
    }
    /// <summary>
    /// These return null before the first Update, and itemGO also after Destroy.
    /// </summary>
    public UnityEngine.GameObject itemGO { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_itemGO; } }
    public AchieveDetailInfo itemInfo { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_itemInfo; } }
    public CourseAwardItem courseAward { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_courseAward; } }
    #endregion
}
