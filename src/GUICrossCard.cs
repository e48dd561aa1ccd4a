/*
 * Runs a pick-a-card reward screen over five card slots, each filled with one prize from
 * CrossCardLogic's shared prize list. OnInitMainUI builds the slots and shows only as many as
 * there are prizes, with their colliders off. When the fly-in animation reports done,
 * PokerFlyAniFinish enables clicks and starts the countdown. OnClickItem, or OnRandomItem standing
 * in for it, accepts one pick guarded by CrossCardLogic.bClick, moves the list's first prize onto
 * the picked card and flips every card. Update then waits a configured number of real-time seconds
 * before ResetData closes the screen and moves the match state on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using System.Timers;

public class GUICrossCard : GUIBase
{
    //ui面板
    UILabel m_lblTimeCountUI;
    UILabel m_lblTitleUI;
    UILabel m_lblCardMessage;
    UILabel m_lblFinishMessage;

    /// <summary>
    /// Widget bindings created from m_UIObject in OnInitMainUI; Update does nothing while this is
    /// null.
    /// </summary>
    private PokerUIData mUIData;

    /// <summary>
    /// Five slots in fixed order 0 to 4, so a slot's list index is also the click parameter its
    /// event carries.
    /// </summary>
    private List<PokerItem> mPokerItemList = new List<PokerItem>();

    //选择的索引
    private int mSelectIndex = -1;

    /// <summary>
    /// Set once the fly-in animation finishes; until then Update ignores the close timer.
    /// </summary>
    private bool m_CountDownStart = false;

    /// <summary>
    /// Real-time clock reading taken at the moment of the pick; Update measures the close delay
    /// from it.
    /// </summary>
    private float mEndTime = 0.0f;

    /// <summary>
    /// Countdown length from the dance config, handed to the countdown widget when it starts.
    /// </summary>
    private int m_iTimeCount;

    /// <summary>
    /// Seconds to wait after a pick before the screen closes, from the dance config.
    /// </summary>
    private float mEndLimitTime;

    /// <summary>
    /// Cleared first so a repeated init does not append a second set of five slots to
    /// mPokerItemList.
    /// </summary>
    public override void OnInitMainUI()
    {
        ClearCacheData();

        mUIData = new PokerUIData();
        mUIData.Init(m_UIObject);

        // A negative count, for example -1, hides both the remaining-times title and value.
        int iRestTimes = CrossCardLogic.Instance.GetCardItemRestDropTimes();
        if (iRestTimes >= 0)
        {
            mUIData.TimesTitle_Active = true;
            mUIData.TimesValue_Active = true;
            mUIData.TimesValue_Text = iRestTimes.ToString();
        }
        else
        {
            mUIData.TimesTitle_Active = false;
            mUIData.TimesValue_Active = false;
        }

        // Each slot copies its own numbered widgets from mUIData; its prize content stays hidden
        // until a pick reveals it.
        PokerItem item0 = new PokerItem();
        item0.mItemObj = mUIData.PokerItemObj0;
        item0.mBoxCollider = mUIData.PokerItemObj0.GetComponent<BoxCollider>();
        item0.mPokerItemEvent = mUIData.PokerItem0;
        item0.mPokerItemCopyAni1 = mUIData.PokerItemCopyAni01;
        item0.mPokerItemCopyAni2 = mUIData.PokerItemCopyAni02;
        item0.mPokerItemCopyAni3 = mUIData.PokerItemCopyAni03;
        item0.mPokerItemBGAni1 = mUIData.PokerItemBGAni01;
        item0.mPokerItemBGAni2 = mUIData.PokerItemBGAni02;
        item0.mItemData = mUIData.PokerItemCopy0 ;
        item0.mBack001 = mUIData.PokerItemBack01;
        item0.mBack002 = mUIData.PokerItemBack02;
        if (null != item0.mItemData)
        {
            item0.mItemData.gameObject.SetActive(false);
        }
        mPokerItemList.Add(item0);

        PokerItem item1 = new PokerItem();
        item1.mItemObj = mUIData.PokerItemObj1;
        item1.mBoxCollider = mUIData.PokerItemObj1.GetComponent<BoxCollider>();
        item1.mPokerItemEvent = mUIData.PokerItem1;
        item1.mPokerItemCopyAni1 = mUIData.PokerItemCopyAni11;
        item1.mPokerItemCopyAni2 = mUIData.PokerItemCopyAni12;
        item1.mPokerItemCopyAni3 = mUIData.PokerItemCopyAni13;
        item1.mPokerItemBGAni1 = mUIData.PokerItemBGAni11;
        item1.mPokerItemBGAni2 = mUIData.PokerItemBGAni12;
        item1.mItemData = mUIData.PokerItemCopy1;
        item1.mBack001 = mUIData.PokerItemBack11;
        item1.mBack002 = mUIData.PokerItemBack12;
        if (null != item1.mItemData)
        {
            item1.mItemData.gameObject.SetActive(false);
        }
        mPokerItemList.Add(item1);

        PokerItem item2 = new PokerItem();
        item2.mItemObj = mUIData.PokerItemObj2;
        item2.mBoxCollider = mUIData.PokerItemObj2.GetComponent<BoxCollider>();
        item2.mPokerItemEvent = mUIData.PokerItem2;
        item2.mPokerItemCopyAni1 = mUIData.PokerItemCopyAni21;
        item2.mPokerItemCopyAni2 = mUIData.PokerItemCopyAni22;
        item2.mPokerItemCopyAni3 = mUIData.PokerItemCopyAni23;
        item2.mPokerItemBGAni1 = mUIData.PokerItemBGAni21;
        item2.mPokerItemBGAni2 = mUIData.PokerItemBGAni22;
        item2.mItemData = mUIData.PokerItemCopy2;
        item2.mBack001 = mUIData.PokerItemBack21;
        item2.mBack002 = mUIData.PokerItemBack22;
        if (null != item2.mItemData)
        {
            item2.mItemData.gameObject.SetActive(false);
        }
        mPokerItemList.Add(item2);

        PokerItem item3 = new PokerItem();
        item3.mItemObj = mUIData.PokerItemObj3;
        item3.mBoxCollider = mUIData.PokerItemObj3.GetComponent<BoxCollider>();
        item3.mPokerItemEvent = mUIData.PokerItem3;
        item3.mPokerItemCopyAni1 = mUIData.PokerItemCopyAni31;
        item3.mPokerItemCopyAni2 = mUIData.PokerItemCopyAni32;
        item3.mPokerItemCopyAni3 = mUIData.PokerItemCopyAni33;
        item3.mPokerItemBGAni1 = mUIData.PokerItemBGAni31;
        item3.mPokerItemBGAni2 = mUIData.PokerItemBGAni32;
        item3.mItemData = mUIData.PokerItemCopy3;
        item3.mBack001 = mUIData.PokerItemBack31;
        item3.mBack002 = mUIData.PokerItemBack32;
        if (null != item3.mItemData)
        {
            item3.mItemData.gameObject.SetActive(false);
        }
        mPokerItemList.Add(item3);
        
        PokerItem item4 = new PokerItem();
        item4.mItemObj = mUIData.PokerItemObj4;
        item4.mBoxCollider = mUIData.PokerItemObj4.GetComponent<BoxCollider>();
        item4.mPokerItemEvent = mUIData.PokerItem4;
        item4.mPokerItemCopyAni1 = mUIData.PokerItemCopyAni41;
        item4.mPokerItemCopyAni2 = mUIData.PokerItemCopyAni42;
        item4.mPokerItemCopyAni3 = mUIData.PokerItemCopyAni43;
        item4.mPokerItemBGAni1 = mUIData.PokerItemBGAni41;
        item4.mPokerItemBGAni2 = mUIData.PokerItemBGAni42;
        item4.mItemData = mUIData.PokerItemCopy4;
        item4.mBack001 = mUIData.PokerItemBack41;
        item4.mBack002 = mUIData.PokerItemBack42;
        if (null != item4.mItemData)
        {
            item4.mItemData.gameObject.SetActive(false);
        }
        mPokerItemList.Add(item4);

        // Both config values must be read before any click or fly-in callback, since Update and
        // PokerFlyAniFinish use them.
        mEndLimitTime = DataLoader.GetInstance().GetNewBaseCfg().DanceCfg.CardAnimationEndTime;

        m_iTimeCount = DataLoader.GetInstance().GetNewBaseCfg().DanceCfg.CardAwardTime;

        //初始化卡牌物件数量
        InitPokerItemObj();
    }

    public override void OnDestroyUI()
    {
        ClearTex();
    }

    public override void OnFocus(object obj)
    {
        
    }

    /// <summary>
    /// Only acts after the countdown has started and a card was picked.
    /// </summary>
    public override void Update()
    {
        if (mUIData == null)
        {
            return;
        }

        if (!m_CountDownStart)
        {
            return;
        }

        if (CrossCardLogic.Instance.bClick)
        {
            // With a limit of 3 and a pick at 100.0, the screen closes on the first frame after
            // 103.0; the real-time clock keeps running even when the game time scale is changed.
            if (Time.realtimeSinceStartup - mEndTime > mEndLimitTime)
            {
                //直接返回
                ResetData();
                return;
            }
        }
    }

    //清理贴图
    private void ClearTex()
    {
    }
    //卡片飞出完成
    [MonoToScriptFunAttribute("GUICrossCard.PokerFlyAniFinish")]
    private void PokerFlyAniFinish(MonoToScriptBase pMonoParam)
    {
        // Called by name through the MonoToScript bridge when the cards have flown in.
        if (null == mPokerItemList)
        {
            return;
        }

        // Colliders were disabled in InitPokerItemObj so no pick can happen during the fly-in;
        // this turns them back on for all slots, hidden ones included.
        for (int i = 0; i < mPokerItemList.Count; ++i)
        {
            if (mPokerItemList[i].mBoxCollider != null)
            {
                mPokerItemList[i].mBoxCollider.enabled = true;
            }
        }
        m_CountDownStart = true;
        mUIData.mPokerCountdownObj_Active = true;
        if (null != mUIData.mPokerCountdown)
        {
            mUIData.mPokerCountdown.Play(m_iTimeCount);
        }
    }
    //点击卡牌物件
    [MonoToScriptFunAttribute("GUICrossCard.OnClickItem")]
    private void OnClickItem(MonoToScriptBase pMonoParam)
    {
        // The shared flag limits the round to a single pick, so later clicks and a random pick
        // after a real one are ignored.
        if (CrossCardLogic.Instance.bClick)
        {
            return;
        }


        // The parameter is the slot index stored by InitPokerItemObj; a slot without one is
        // ignored before the flag is set.
        if (pMonoParam.GetProgramParam1() == null)
        {
            return;
        }

        CrossCardLogic.Instance.bClick = true;
        
        // Unboxes the stored int; this indexes mPokerItemList directly.
        mSelectIndex = (int)pMonoParam.GetProgramParam1();

        mEndTime = Time.realtimeSinceStartup;

        // The swap must happen before SetPokerItemInfo, which fills slot i from prize i.
        SortPrizeList(mSelectIndex);

        SetPokerItemInfo();

        // The picked card shows its prize with the first back, plays its first background and
        // first two copy animations.
        if (null != mPokerItemList[mSelectIndex].mItemData)
        {
            mPokerItemList[mSelectIndex].mItemData.gameObject.SetActive(true);
        }

        if (null != mPokerItemList[mSelectIndex].mBack001)
        {
            mPokerItemList[mSelectIndex].mBack001.SetActive(true);
        }

        if (null != mPokerItemList[mSelectIndex].mBack002)
        {
            mPokerItemList[mSelectIndex].mBack002.SetActive(false);
        }
        
        //动画播放
        if (null != mPokerItemList[mSelectIndex].mPokerItemBGAni1)
        {
            mPokerItemList[mSelectIndex].mPokerItemBGAni1.Play(true);
        }

        if (null != mPokerItemList[mSelectIndex].mPokerItemCopyAni1)
        {
            mPokerItemList[mSelectIndex].mPokerItemCopyAni1.Play(true);
        }

        if (null != mPokerItemList[mSelectIndex].mPokerItemCopyAni2)
        {
            mPokerItemList[mSelectIndex].mPokerItemCopyAni2.Play(true);
        }
        
        // Every other card is revealed too, but with the second back and the alternate animations
        // so it reads as not chosen.
        for (int i = 0; i < mPokerItemList.Count; ++i)
        {
            if (i == mSelectIndex)
            {
                continue;
            }

            if (null != mPokerItemList[i].mItemData)
            {
                mPokerItemList[i].mItemData.gameObject.SetActive(true);
            }

            if (null != mPokerItemList[i].mBack001)
            {
                mPokerItemList[i].mBack001.SetActive(false);
            }

            if (null != mPokerItemList[i].mBack002)
            {
                mPokerItemList[i].mBack002.SetActive(true);
            }

            if (null != mPokerItemList[i].mPokerItemBGAni2)
            {
                mPokerItemList[i].mPokerItemBGAni2.Play(true);
            }

            if (null != mPokerItemList[i].mPokerItemCopyAni3)
            {
                mPokerItemList[i].mPokerItemCopyAni3.Play(true);
            }
        }

        // Stops the countdown so it does not keep running once the pick has been made.
        if (null != mUIData.mPokerCountdown)
        {
            mUIData.mPokerCountdown.Pause(true);
        }
    }

    [MonoToScriptFunAttribute("GUICrossCard.OnRandomItem")]
    private void OnRandomItem(MonoToScriptBase pMonoParam)
    {
        // Upper bound is exclusive, so this yields one of the visible cards, which are limited to
        // the number of built slots and the number of prizes.
        int showCount = mPokerItemList.Count;
        // A null prize list leaves all built slots as candidates.
        List<PrizeInfo> prizeList = CrossCardLogic.Instance.m_CardPrizeLst;
        if (null != prizeList && prizeList.Count < showCount)
        {
            showCount = prizeList.Count;
        }
        int randomIndex = UnityEngine.Random.Range(0, showCount);
        // Goes through OnClickItem so the single-pick guard and the reveal steps are the same as
        // for a real click.
        MonoToScriptBase mono = new MonoToScriptBase();
        mono.SetProgramParam1(randomIndex);
        OnClickItem(mono);
    }

    //重置数据
    private void ResetData()
    {
        // Empties the slots and stops the Update timer before the UI is destroyed.
        ClearCacheData();
        // Resets the card logic's state and hands the match on to the results state.
        CrossCardLogic.Instance.m_CrossCardState = CrossCardLogic.CrossCardState.STATE_NONE;
        MusicDanceMain.GetInstance().SetAthleticsState(EAthleticsState.END_STATE_RESULT_UI);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CROSSCARD);
    }

    //清理缓存数据
    private void ClearCacheData()
    {
        mPokerItemList.Clear();
        m_CountDownStart = false;
    }

    //排序
    private void SortPrizeList(int SelectIndex)
    {
        // Swaps the picked index with index 0 in the shared list, so the first prize in the list
        // always lands on the clicked card. With [A,B,C] and a pick of 2, the list becomes
        // [C,B,A]: slot 2 shows A and slot 0 shows C.
        List<PrizeInfo> prizeList = CrossCardLogic.Instance.m_CardPrizeLst;

        // An index outside the list leaves it unchanged.
        if (SelectIndex < prizeList.Count && SelectIndex >= 0)
        {
            PrizeInfo prizeInfo = null;
            prizeInfo = prizeList[SelectIndex];
            prizeList[SelectIndex] = prizeList[0];
            prizeList[0] = prizeInfo;
        }
    }

    private void InitPokerItemObj()
    {
        // With a null prize list couldShowNum stays 0 and every slot is hidden.
        int allCountNum = mPokerItemList.Count;
        int couldShowNum = 0;
        List<PrizeInfo> prizeInfoList = CrossCardLogic.Instance.m_CardPrizeLst;

        if (null != prizeInfoList)
        {
            couldShowNum = prizeInfoList.Count;
        }

        for (int i = 0; i < allCountNum; ++i)
        {
            // Every slot starts unclickable until PokerFlyAniFinish runs.
            if (mPokerItemList[i].mBoxCollider != null)
            {
                mPokerItemList[i].mBoxCollider.enabled = false;
            }

            // Slots beyond the prize count are hidden. For example, three prizes show slots 0 to 2
            // and hide 3 and 4.
            if (i < couldShowNum)
            {
                if (mPokerItemList[i].mPokerItemEvent != null)
                {
                    // Stores the slot index as the event parameter that OnClickItem reads back.
                    mPokerItemList[i].mPokerItemEvent.SetProgramParam1(i);
                }

                if (mPokerItemList[i].mItemObj != null)
                {
                    mPokerItemList[i].mItemObj.SetActive(true);
                }
            }
            else
            {
                if (mPokerItemList[i].mItemObj != null)
                {
                    mPokerItemList[i].mItemObj.SetActive(false);
                }
            }
        }
    }

    private void SetPokerItemInfo()
    {
        // Fills each visible slot's content widget from the prize at the same index, after
        // SortPrizeList has run.
        int pokerItemCount = mPokerItemList.Count;
        int showPokerItemCount = 0;

        List<PrizeInfo> prizeInfoList = CrossCardLogic.Instance.m_CardPrizeLst;
        if (null != prizeInfoList)
        {
            showPokerItemCount = prizeInfoList.Count;
        }

        ItemPrize itemPrize = new ItemPrize();
        NumberPrize numberPrize = new NumberPrize();
        for (int i = 0; i < pokerItemCount; ++i)
        {
            // Slots past the prize count get no content.
            if (i >= showPokerItemCount)
            {
                continue;
            }

            PrizeInfo prizeInfo = prizeInfoList[i];
            if (null == prizeInfo)
            {
                continue;
            }

            // For one prize, fashion is checked first, then badge, then number, then item; only
            // the first entry of the matching list is shown.
            if (prizeInfo.__isset.fashionPrizes && null != prizeInfo.FashionPrizes
                && prizeInfo.FashionPrizes.Count > 0 && null != prizeInfo.FashionPrizes[0])
            {
                numberPrize = null;
                itemPrize = new ItemPrize();
                //服装ID
                itemPrize.ItemId = prizeInfo.FashionPrizes[0].FashionId;
                // Fashion and badge rewards become a new ItemPrize with count 0, told apart only
                // by m_prizeType.
                itemPrize.Count = 0;

                itemPrize.m_prizeType = PrizeTypeBase.FASHIONPRIZE;
            }
            else if (prizeInfo.__isset.badgePrizes && null != prizeInfo.BadgePrizes
                     && prizeInfo.BadgePrizes.Count > 0 && null != prizeInfo.BadgePrizes[0])
            {
                numberPrize = null;
                itemPrize = new ItemPrize();
                //徽章
                itemPrize.ItemId = prizeInfo.BadgePrizes[0].BadgeId;
                itemPrize.Count = 0;

                itemPrize.m_prizeType = PrizeTypeBase.BADGEPRIZE;
            }
            else if (prizeInfo.__isset.numberPrizes && null != prizeInfo.NumberPrizes
                    && prizeInfo.NumberPrizes.Count > 0)
            {
                // Number and item rewards are passed on as the existing objects from the prize,
                // not copies.
                numberPrize = prizeInfo.NumberPrizes[0];
                itemPrize = null;
            }
            else if (prizeInfo.__isset.itemPrizes && null != prizeInfo.ItemPrizes
                     && prizeInfo.ItemPrizes.Count > 0)
            {
                numberPrize = null;
                itemPrize = prizeInfo.ItemPrizes[0];
            }

            // At most one of numberPrize and itemPrize is cleared by the branches above; each
            // non-null one is passed to the slot's content.
            if (null != numberPrize)
            {
                if (null != mPokerItemList[i].mItemData)
                {
                    mPokerItemList[i].mItemData.Init(numberPrize);
                }
            }

            if (null != itemPrize)
            {
                if (null != mPokerItemList[i].mItemData)
                {
                    mPokerItemList[i].mItemData.Init(itemPrize);
                }
            }
        }
    }

}

/// <summary>
/// Widget references for one card slot, assembled in OnInitMainUI and used by index in
/// GUICrossCard.
/// </summary>
public class PokerItem
{
    /// <summary>
    /// Root object of the card, shown or hidden by InitPokerItemObj according to the prize count.
    /// </summary>
    public GameObject mItemObj;
    /// <summary>
    /// Click event whose first parameter holds the slot index.
    /// </summary>
    public MonoToScriptNoParamEvent mPokerItemEvent;
    /// <summary>
    /// The first two copy animations play on the picked card; the third plays on the others.
    /// </summary>
    public UIAnimation mPokerItemCopyAni1;
    public UIAnimation mPokerItemCopyAni2;
    public UIAnimation mPokerItemCopyAni3;
    /// <summary>
    /// First background animation plays on the picked card, second on the others.
    /// </summary>
    public UIAnimation mPokerItemBGAni1;
    public UIAnimation mPokerItemBGAni2;

    /// <summary>
    /// Prize content widget, hidden at init and filled by SetPokerItemInfo.
    /// </summary>
    public UIItemContent mItemData;

    /// <summary>
    /// Card backs: the first is shown on the picked card, the second on the others.
    /// </summary>
    public GameObject mBack001;
    public GameObject mBack002;

    /// <summary>
    /// Disabled until the fly-in finishes, so clicks only count after that.
    /// </summary>
    public BoxCollider mBoxCollider;
}
