/*
 * Shows one prize under a reward tier. The constructor adds an active copy of the prize template
 * under the given grid object and binds its widgets. The UpdateAwardInfo overloads then fill it
 * from either a currency prize or an item prize.
 */
using IxbeLix;

/// <summary>
/// Fb奖品Item
/// </summary>
public class FbInvitePrizeItem
{
    FbInvitePrize_UIData m_uiData;
    UnityEngine.GameObject m_itemGo;

    public FbInvitePrizeItem(UnityEngine.GameObject parentGo, UnityEngine.GameObject prizeCopyGo)
    {
        m_itemGo = NGUITools.AddChild(parentGo, prizeCopyGo);
        m_itemGo.SetActive(true);
        m_uiData = new FbInvitePrize_UIData();
        m_uiData.Init(m_itemGo);
    }
   /// <summary>
   /// 更新奖品信息
   /// </summary>
   /// <param name="prizeInfo">奖励数据</param>
    public void UpdateAwardInfo(NumberPrize prizeInfo)
    {
         if (m_uiData.m_GetAwardItemContent != null)
         {
             if (prizeInfo != null)
             {
                 // A currency prize has no item id of its own, so its currency type is mapped to
                 // an item id and the prize is shown as an ordinary item prize.
                 int itemId = GlobalFunction.GetMoneyItemId(prizeInfo.Numbertype);
                 m_uiData.m_GetAwardItemContent.Init(itemId, prizeInfo.Count.ToString(), PrizeTypeBase.ITEMPRIZE);
                 if (m_uiData.m_GetAwardItemMono != null)
                 {
                     m_uiData.m_GetAwardItemMono.SetProgramParam1(prizeInfo);
                 }
             }
         }
    }
    public void UpdateAwardInfo(ItemPrize prizeInfo)
    {
        if (m_uiData.m_GetAwardItemContent != null)
        {
            if (prizeInfo != null)
            {
                m_uiData.m_GetAwardItemContent.Init(prizeInfo.ItemId, prizeInfo.Count.ToString(), prizeInfo.m_prizeType);
            }
        }
        // Unlike the currency overload, this one attaches the prize to the claim event even when
        // it is null or the content widget is missing.
        if (m_uiData.m_GetAwardItemMono != null)
        {
            m_uiData.m_GetAwardItemMono.SetProgramParam1(prizeInfo);
        }
    }
}
