/*
 * Singleton that other UI code calls to drive panels on the shared public UI: the award list, item
 * description or preview, and serial-code entry. Each call into a panel first checks that
 * DynamicUI's PublicUI exists and is active and that the panel is present, and otherwise does
 * nothing. Award data flows from AwardInfo lists into separate number and item prize lists, then
 * into CourseAwardItem rows plus a message text. It also holds the back-button callback that
 * PublicUIEvent.OnReturn invokes and a stack of help ids whose top OnHelp shows.
 */
#region 引用
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
#endregion

public class PublicUIMgr
{
    public delegate void Return();
    public delegate void Help();

    private Return m_FunReturn = null;

    private Help m_FunHelp = null;

    /// <summary>
    /// Non-generic Stack holding boxed ints; PeekHelpIdStack unboxes the top, and Pop and Peek
    /// throw on an empty stack, so callers check GetHelpIdStackCount first.
    /// </summary>
    private Stack m_HelpIdStack = new Stack();

    private bool m_bShowCharWidget = false;
    private bool m_bShowMiniChat = false;
    private bool m_bShowChatMsg = false;
    private bool m_bShowBackground = false;
    private bool m_showAward = false;
    private static readonly PublicUIMgr s_Instance = new PublicUIMgr();
    public static PublicUIMgr Instance { get { return s_Instance; } }
    public PublicUIMgr() { }
    public Stack helpIdStack { get { return m_HelpIdStack; } }

    /// <summary>
    /// When null, the back handler falls back to entering the main game scene.
    /// </summary>
    public Return FunReturn { get { return m_FunReturn; } set { m_FunReturn = value; } }

    public void PushHelpIdStack(int iId)
    {
        m_HelpIdStack.Push(iId);
    }

    public void PopHelpIdStack()
    {
        m_HelpIdStack.Pop();
    }

    public int PeekHelpIdStack()
    {
        int iId = (int)m_HelpIdStack.Peek();
        return iId;
    }

    public int GetHelpIdStackCount()
    {
        return m_HelpIdStack.Count;
    }

    /// <summary>
    /// Same as setting FunReturn; passing null restores the main-scene fallback.
    /// </summary>
    public void SetPublicUIParam(PublicUIMgr.Return r)
    {
        FunReturn = r;
    }

    /// <summary>
    /// 显示奖励框
    /// </summary>
    public void ShowAwardPanel()
    {
        GUIPublic ins = DynamicUI.GetInstance().PublicUI;
        if (ins != null
            && ins.IsActive()
            && ins.awardPanel != null)
        {
            ins.awardPanel.visible = true;
        }
    }

    public void UpdateAwardsByAwardInfoList(PublicAwardPanel.AwardsType awardType, List<AwardInfo> awardInfos, bool getAwardBtnVisible, MESSAGE_ID msgId)
    {
        List<NumberPrize> NumberPrizeList = new List<NumberPrize>();
        List<ItemPrize> ItemPrizeList = new List<ItemPrize>();

        // An entry carrying both a number and an item prize contributes to both lists; entries
        // with neither are dropped.
        for (int i = 0; i < awardInfos.Count; i++)
        {
            AwardInfo tempAwardInfo = awardInfos[i];

            if (tempAwardInfo.number != null)
            {
                NumberPrizeList.Add(tempAwardInfo.number);
            }

            if (tempAwardInfo.item != null)
            {
                ItemPrizeList.Add(tempAwardInfo.item);
            }
        }

        this.UpdateAwardsByPrizeList(awardType, NumberPrizeList, ItemPrizeList, getAwardBtnVisible, msgId);
    }

    public void UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType awardType, List<NumberPrize> NumberPrizeList, List<ItemPrize> ItemPrizeList, bool getAwardBtnVisible, MESSAGE_ID msgId, bool isHasVal = false, short targetVal = -1)
    {
        List<CourseAwardItem> awardsList = new List<CourseAwardItem>();

        //NumberPrize
        if (NumberPrizeList != null && NumberPrizeList.Count > 0)
        {
            for (int i = 0, count = NumberPrizeList.Count; i < count; i++)
            {
                NumberPrize tempNumberPrizeItem = NumberPrizeList[i];

                if(tempNumberPrizeItem == null)
                {
                    continue;
                }

                CourseAwardItem courseAwardItem = new CourseAwardItem();

                // The index passed is the position in this prize's own list, so number and item
                // rows each count from 0 and a skipped null leaves a gap.
                courseAwardItem.setNumberPrize(i, tempNumberPrizeItem);

                awardsList.Add(courseAwardItem);
            }
        }

        //ItemPrize
        if (ItemPrizeList != null && ItemPrizeList.Count > 0)
        {
            for (int i = 0, count = ItemPrizeList.Count; i < count; i++)
            {
                ItemPrize tempItemPrizeItem = ItemPrizeList[i];

                if(tempItemPrizeItem == null)
                {
                    continue;
                }

                CourseAwardItem courseAwardItem = new CourseAwardItem();

                courseAwardItem.setItemPrize(i, tempItemPrizeItem);

                // Only item prizes carry a validity type; number rows don't set one here.
                courseAwardItem.itemLimitType = (EValidTimeType)(tempItemPrizeItem.ValidTimeType);

                awardsList.Add(courseAwardItem);
            }
        }

        string awardMsg = string.Empty;

        // With isHasVal the message for msgId is formatted with targetVal, e.g. a goal value of 30
        // inserted into the text; otherwise the plain message text is used.
        if(isHasVal)
        {
            awardMsg = StringFormat.Format(msgId, targetVal);
        }
        else
        {
            awardMsg = DataLoader.GetInstance().GetMessageTxt(msgId);
        }

        this.UpdateAwardsList(awardType, awardsList, getAwardBtnVisible, awardMsg);
    }
    
    public void UpdateAwardsList(PublicAwardPanel.AwardsType awardType, List<CourseAwardItem> awardsList, bool getAwardBtnVisible, string awardsMsg = null)
    {
        GUIPublic ins = DynamicUI.GetInstance().PublicUI;
        if (ins != null
            && ins.IsActive()
            && ins.awardPanel != null)
        {
            ins.awardPanel.UpdateAwardsList(awardType, awardsList, getAwardBtnVisible, awardsMsg);
        }
    }

    /// <summary>
    /// 展示物品展示界面,货币类
    /// </summary>
    /// <param name="prize"></param>
    public void ShowItemDescPanel(NumberPrize prize)
    {
        // Currency is shown through its money item id and takes the item overload's defaults, so
        // the prize type is ITEMPRIZE and preview depends on Item.IsAvatar for that id.
        int moneyId = GlobalFunction.GetMoneyItemId(prize.Numbertype);

        this.ShowItemDescPanel(moneyId, prize.Count);
    }


    public void ShowItemDescPanel(ItemPrize prize)
    {
        this.ShowItemDescPanel(prize.ItemId, prize.Count, (EValidTimeType)prize.ValidTimeType, prize.RemainTime, 
                                PublicItemDescPanel.ItemDescStyle.BigIconItem,prize.m_prizeType);
    }

    /// <summary>
    /// 展示物品展示界面,道具类
    /// </summary>
    public void ShowItemDescPanel(int itemId, int itemCount, 
                                    EValidTimeType limitType = EValidTimeType.MAX, int remainTime = -1, 
                                    PublicItemDescPanel.ItemDescStyle descStyle = PublicItemDescPanel.ItemDescStyle.BigIconItem,
                                    PrizeTypeBase prizeType= PrizeTypeBase.ITEMPRIZE)
    {
        // Previewable prizes open PreviewMgr instead of the description panel; only one of the two
        // opens per call.
        bool result = NeedShowPreview(itemId, prizeType);

        ClientLog.Instance.LogEx("itemId:" + itemId + ",prizeType:" + prizeType);

        if(result)
        {
            PreviewMgr.GetInstance().ShowUI(itemId, prizeType, limitType);
        }
        else
        {
            GUIPublic ins = DynamicUI.GetInstance().PublicUI;

            if (ins != null
                && ins.IsActive()
                && ins.itemDescPanel != null)
            {
                ins.itemDescPanel.Update(itemId, itemCount, limitType, remainTime, descStyle, prizeType);
            }
        }
    }

    public bool NeedShowPreview(List<ItemPrize> awardsList)
    {
        // Preview applies only to a single-item award list; any other count, or null, gives false.
        if(awardsList != null && awardsList.Count == 1)
        {
            return NeedShowPreview(awardsList[0].ItemId, awardsList[0].m_prizeType);
        }

        return false;
    }

    public bool NeedShowPreview(List<CourseAwardItem> awardsList)
    {
        if (awardsList != null && awardsList.Count == 1)
        {
            return NeedShowPreview(awardsList[0].itemId, awardsList[0].itemType);
        }

        return false;
    }

    public bool NeedShowPreview(int id, PrizeTypeBase type)
    {
        bool result = false;

        ClientLog.Instance.LogEx("itemId:" + id + ",prizeType:" + type);

        // Badges and fashion always preview, currency never, items only when they are avatars; any
        // other type gives false.
        switch (type)
        {
            case PrizeTypeBase.BADGEPRIZE:
            case PrizeTypeBase.FASHIONPRIZE:
                result = true;
                break;
            case PrizeTypeBase.NUMBERPRIZE:
                result = false;
                break;
            //奖品单品是Avatar时需要预览
            case PrizeTypeBase.ITEMPRIZE:
                result = Item.IsAvatar(id);
                break;
            default:
                result = false;
                break;
        }

        return result;
    }

    public void ShowSerialNoPanel()
    {
        GUIPublic ins = DynamicUI.GetInstance().PublicUI;
        if (ins != null
            && ins.IsActive()
            && ins.SerialNoPanel != null)
        {
            // SetVisible must come first: it clears the input and sets the visible flag that
            // UpdateInput requires, after which the clipboard text is filled in.
            ins.SerialNoPanel.SetVisible(true);            
            ins.SerialNoPanel.UpdateInput();
        }
    }
}
