/*
 * Requests a gift box's contents from the server, keeps the reply, and opens the gift box UI when
 * it arrives. The path runs ShowGiftBoxUI, then Send_QueryGiftBoxAward, then
 * Recv_QueryGiftBoxAward, which stores the reply and creates GUIGiftBox. That UI then reads the
 * reply back through GetGiftBoxAward. The saved temporary item id lets UseCurrItem consume the
 * same item.
 */
using System.Collections.Generic;
using Thrift.Protocol;


public class GiftBoxMgr
{
	private static GiftBoxMgr instance = null;

	private long giftBoxTempId;
    /// <summary>
    /// A non-null message exists before any reply arrives.
    /// </summary>
    private IxbeLix.SCTreaBoxResultMsg giftBoxAward = new IxbeLix.SCTreaBoxResultMsg();

	public static GiftBoxMgr Instance 							
	{ 
		get 
		{
			if (instance == null)
			{
				instance = new GiftBoxMgr();
			}
			return instance;
		} 
	}

    public List<CourseAwardItem> GetGiftBoxAward()
    {
        List<CourseAwardItem> listAward = new List<CourseAwardItem>();

        // The do/while(false) lets each break skip straight to the return, which gives an empty
        // list.
        do 
        {
            if (null == giftBoxAward)
            {
                break;
            }

            if (null == giftBoxAward.PrizeInfos)
            {
                break;
            }

            if (null != giftBoxAward.PrizeInfos.NumberPrizes)
            {
                // Numbers come from the running count, so two number prizes and one item prize are
                // numbered 1, 2 and 3.
                giftBoxAward.PrizeInfos.NumberPrizes.ForEach(num => { listAward.Add(new CourseAwardItem(listAward.Count + 1, num)); });
            }
            if (null != giftBoxAward.PrizeInfos.mergeItemPrize)
            {
                giftBoxAward.PrizeInfos.mergeItemPrize.ForEach(item => { listAward.Add(new CourseAwardItem(listAward.Count + 1, item)); });
            }


        } while (false);

        return listAward;
    }

    public void ShowGiftBoxUI(int itemId, long itemTempId)
    {
        GUIGiftBox giftBoxUI = DynamicUI.GetInstance().GiftBoxUI;
        if(null != giftBoxUI)
        {
            // While the UI is open, a new request is ignored and the stored temp id is kept.
            if(true == giftBoxUI.IsActive())
            {
                return;
            }
        }
        
        // This id is what UseCurrItem later uses one of.
        giftBoxTempId = itemTempId;
        Send_QueryGiftBoxAward(itemId);
    }

    public void CloseGiftBoxUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.GiftBoxUI);
    }

    public void UseCurrItem()
    {
        Bag.Instance.UseItemDirect(giftBoxTempId, 1);
    }

    // 查询礼包内容
    public void Send_QueryGiftBoxAward(int itemId)
    {
        IxbeLix.CSLookTreaBoxMsg mes = new IxbeLix.CSLookTreaBoxMsg();
        mes.ItemId = itemId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(mes);
    }
    // 查询礼包内容返回
    public void Recv_QueryGiftBoxAward(TBase msg)
    {
        do 
        {
            // A message of another type throws on this cast, so the null check only catches a null
            // message.
            IxbeLix.SCTreaBoxResultMsg mes = (IxbeLix.SCTreaBoxResultMsg)msg;
            if (null == mes)
            {
                break;
            }

            // 保存领取结果
            giftBoxAward = mes;

            // 显示界面
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.GiftBoxUI, GUIBase.EUIShowType.PopChild);

        } while (false);
    }

    // 获取奖励结果返回
    public void Recv_QueryGiftBoxAwardGet()
    {

    }
}
