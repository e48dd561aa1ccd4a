/*
 * Fills one grid row of the award exchange list from a ChangeItem: the prize it gives, its price
 * in a source item, and its stock. The prize is looked up first as an item prize and then as a
 * number prize, and an offer matching neither hides the row. Stock and affordability set the
 * disabled states of the buy button, the price and the left-count label, and both event objects
 * carry the offer id. InitOtherUI must bind the widgets before Update can fill them.
 */
using GUIDefines;
using IxbeLix;
using UnityEngine;

public class AwardExchangeChangeItem : UIGridItem
{
    private UIItemContent m_itemContent;
    private UIItemContent m_priceContent;
    private ChangeItem m_changeItem;
    /// <summary>
    /// Widget holder, bound to the row's game object in InitOtherUI and released in Destroy before
    /// the base cleanup.
    /// </summary>
    private AwardExchangeChangeItemCopy m_uiData = new AwardExchangeChangeItemCopy();

    public ChangeItem Change
    {
        get
        {
            return this.m_changeItem;
        }
    }

    protected override void InitOtherUI()
    {
        this.m_uiData.Init(base.m_itemGO);
        this.m_itemContent = this.m_uiData.changeItemContent;
        this.m_priceContent = this.m_uiData.changeItemPriceContent;
    }

    public override void Destroy()
    {
        this.m_uiData.Delete();
        base.Destroy();
    }

    /// <summary>
    /// A null offer returns at once and leaves the row as it was. With unbound contents, the row is
    /// shown and the offer stored, but nothing else is filled.
    /// </summary>
    public void Update(ChangeItem item)
    {
        if (item == null)
        {
            return;
        }
        else
        {
            base.SetVisible(true);
            this.m_changeItem = item;
            if ((this.m_itemContent != null) && (this.m_priceContent != null))
            {
                ItemPrize prize = AwardExchangMgr.GetInstance().GetItemPrize(item);
                if (prize != null)
                {
                    this.m_itemContent.Init(prize);
                    // Time-limited badge and fashion prizes show their valid-time text in the
                    // count label instead of a number.
                    if (((prize.m_prizeType == PrizeTypeBase.BADGEPRIZE) || (prize.m_prizeType == PrizeTypeBase.FASHIONPRIZE)) && (this.m_itemContent.Count != null))
                    {
                        this.m_itemContent.Count.text = GlobalFunction.GetTimeLimitStr(prize.ValidTimeType);
                    }
                }
                else
                {
                    NumberPrize prize2 = AwardExchangMgr.GetInstance().GetNumberPrize(item);
                    if (prize2 != null)
                    {
                        this.m_itemContent.Init(prize2);
                    }
                    else
                    {
                        base.SetVisible(false);
                        return;
                    }
                }
                this.m_priceContent.Init(item.SourceItemId, string.Empty + item.SourceItemNum, UIItemContent.ItemCategory.BagItem);
                // A non-zero RefreshType selects the money variant of the disabled-button text;
                // zero selects the plain one.
                MESSAGE_ID disable_message_id = (item.RefreshType != 0) ? MESSAGE_ID.MID_DISABLE_BTN_AWARD_EXCHANGE_MONEY : MESSAGE_ID.MID_DISABLE_BTN_AWARD_EXCHANGE;
                UITabcrtlContents changItemBuyButtonTabcrtl = this.m_uiData.changItemBuyButtonTabcrtl;
                if (changItemBuyButtonTabcrtl != null)
                {
                    changItemBuyButtonTabcrtl.DisableMsgId = (int) disable_message_id;
                    // Sold out, meaning LeftCount 0, puts the buy button into its disabled state.
                    changItemBuyButtonTabcrtl.OnDisableState(item.LeftCount == 0);
                }
                UIStateContents changeItemPriceStateContens = this.m_uiData.changeItemPriceStateContens;
                if (changeItemPriceStateContens != null)
                {
                    // The price is greyed only while stock remains but CanExchange is false, for
                    // example LeftCount 3 and not affordable; a sold-out offer does not grey the
                    // price.
                    changeItemPriceStateContens.OnDisableState((item.LeftCount != 0) && !AwardExchangMgr.GetInstance().CanExchange(item));
                }
                // Refreshing offers use the limited tips text and RefreshType 0 the forever one;
                // both get TotalCount then LeftCount, such as 5 and 2.
                MESSAGE_ID message_id2 = (item.RefreshType != 0) ? MESSAGE_ID.MID_TIPS_EXCHANGE_ITEM_INFO : MESSAGE_ID.MID_TIPS_EXCHANGE_ITEM_INFO_FOREVER;
                MessageTxt messageTxtData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(message_id2);
                if (messageTxtData != null)
                {
                    string str = StringFormat.Format(messageTxtData.SzMessage, new object[] { item.TotalCount, item.LeftCount });
                    this.m_uiData.changeItemLeftCountLabel_Text = str;
                }
                UIStateContents changeItemLeftCountStateContents = this.m_uiData.changeItemLeftCountStateContents;
                if (changeItemLeftCountStateContents != null)
                {
                    changeItemLeftCountStateContents.OnDisableState(item.LeftCount == 0);
                }
                MonoToScriptNoParamEvent changeItemMonoParam = this.m_uiData.changeItemMonoParam;
                if (changeItemMonoParam != null)
                {
                    // Passes the offer id as the event's first program parameter; the buy event
                    // below gets the same id.
                    changeItemMonoParam.SetProgramParam1(item.Id);
                }
                MonoToScriptNoParamEvent buyMonoParam = this.m_uiData.buyMonoParam;
                if (buyMonoParam != null)
                {
                    buyMonoParam.SetProgramParam1(item.Id);
                }
            }
        }
    }
}
