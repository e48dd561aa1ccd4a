/*
 * Collects the prizes of a mail, or of a server prize reply, into one shared list of display
 * entries and opens the award bag popup that shows them. The singleton's list is cleared and
 * refilled before each OpenAwardBag call. That call either creates the popup or refreshes one
 * already shown, and stores the callback data used when the bag is dismissed. Currency prizes
 * become entries with id -1 and text made of the count plus the currency name, while item, avatar,
 * badge and fashion prizes take their names from the data tables. Destory removes the popup and,
 * unless closed, calls Handle on the stored callback data.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public partial class AwardBagMgr
{
	/// <summary>
	/// Display category of one entry; Max marks a number prize whose type is neither gold nor
	/// diamond.
	/// </summary>
	public enum EAwardType
    {
		Avatar	= 0,
		Gold	= 1,
        Item    = 2,
        Diamond = 3,
        Badge   = 4,
        Hashion = 5,
        Max     = 6,
    }

	public partial class AwardInfo
    {
        /// <summary>
        /// One row of the bag: category, table id (-1 for currency), the text shown, and the
        /// prize's valid-time code.
        /// </summary>
        public EAwardType m_eAwardType;
		public int m_nId;
		public string m_strInfo;
        public byte m_validTimeType;

        public AwardInfo(EAwardType eAwardType, int nId, string strInfo, int validTimeType)
        {
            m_eAwardType = eAwardType;
            m_nId = nId;
            m_strInfo = strInfo;
            // In the default unchecked context the cast keeps only the low byte, so 256 would
            // become 0.
            m_validTimeType = (byte)validTimeType;
        }
    }

    /// <summary>
    /// Callback type taking a GM prize message; the reply path below claims the shown prizes with it.
    /// </summary>
    public delegate void Callback(IxbeLix.CSGetGMPrizeMsg param);

    /// <summary>
    /// Shared by both fill paths and exposed through LstAwardInfo; entries stay until the next
    /// ClearAwardBag.
    /// </summary>
    private List<AwardInfo> m_lstAwardInfo = new List<AwardInfo>();
    private IxbeLix.PrizeType m_eAwardType;
    /// <summary>
    /// Set by OpenAwardBag; Destory calls Handle on it when the bag is dismissed without closing.
    /// </summary>
    private AwardCallbackParam m_CallbackData;
    private string m_strInfo;
    private string m_strTitleSprite;
    private string m_strReceiveSprite;
    private bool m_bShowReceiveBtn = true;

	/// <summary>
	/// Eagerly created single instance; the reply handler works through Instance rather than this.
	/// </summary>
	static readonly AwardBagMgr s_Instance  = new AwardBagMgr();
	public static AwardBagMgr Instance		{ get { return s_Instance; } }
	public string InfoString				{ get { return m_strInfo; } set { m_strInfo = value; } }
    public string TitleSprite               { get { return m_strTitleSprite; } set { m_strTitleSprite = value; } }
    public string ReceiveBtnFont            { get { return m_strReceiveSprite; } set { m_strReceiveSprite = value; } }
    public IxbeLix.PrizeType AwardBagType        { get { return m_eAwardType; } set { m_eAwardType = value; } }
    public List<AwardInfo> LstAwardInfo		{ get { return m_lstAwardInfo; } }
	public bool ReceiveBtn					{ get { return m_bShowReceiveBtn; } set { m_bShowReceiveBtn = value; } }

	public void ClearAwardBag(){
		if( m_lstAwardInfo != null )
			m_lstAwardInfo.Clear();
	}

    /// <summary>
    /// A null entry is ignored without error.
    /// </summary>
    public void AddAwardInfo(AwardInfo Info){
		if( null == Info )
			return;
		if( null == m_lstAwardInfo )
            return;
        m_lstAwardInfo.Add( Info );
    }

    /// <summary>
    /// Rebuilds the list from a mail's prize info and opens the bag with the caller's callback
    /// data. showMailInfoMsg and param must be non-null; a null PrizeInfos just opens an empty bag.
    /// </summary>
    public void GetRewardByMail(IxbeLix.Mail mail, IxbeLix.SCShowMailInfoMsg showMailInfoMsg, AwardCallbackParam param)
    {
        ClearAwardBag();
        if (showMailInfoMsg.PrizeInfos != null && showMailInfoMsg.PrizeInfos.mergeItemPrize != null)
        {
            foreach (IxbeLix.ItemPrize awardInfo in showMailInfoMsg.PrizeInfos.mergeItemPrize)
            {
                // Reset for each prize, so a skipped lookup never carries over the previous
                // prize's name.
                string strItemName=string.Empty;
                EAwardType nAwardType = EAwardType.Avatar;
                int id = awardInfo.ItemId;

                // Here the bag type decides between item and avatar lookup, where the reply path
                // uses an id threshold.
                EBagItemType type = Item.GetBagType(id);
                IxbeLix.PrizeTypeBase prizeType = awardInfo.m_prizeType;

                switch (prizeType)
                {
                    case IxbeLix.PrizeTypeBase.ITEMPRIZE:
                        if (EBagItemType.EBagItemType_BaseItem == type)
                        {
                            nAwardType = EAwardType.Item;
                            // An id missing from the data tables is skipped, as in the reply path.
                            BaseItem bItem = DataLoader.GetInstance().GetBaseItem(awardInfo.ItemId);
                            if (bItem == null)
                                continue;
                            strItemName = bItem.SzName;
                        }
                        else
                        {
                            strItemName = string.Empty;
                            nAwardType = EAwardType.Avatar;
                            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(awardInfo.ItemId);
                            if (baseAvatar == null)
                                continue;
                            strItemName = baseAvatar.szName;
                        }
                        break;
                    case IxbeLix.PrizeTypeBase.BADGEPRIZE:
                        nAwardType = EAwardType.Badge;
                        // Only the first element of the returned array is used, as the entry text.
                        strItemName = CommonAwardManager.GetAwardNameAndIconName(awardInfo)[0];
                        break;
                    case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
                        nAwardType = EAwardType.Hashion;
                        strItemName = CommonAwardManager.GetAwardNameAndIconName(awardInfo)[0];
                        break;
                    default:
                        break;
                }
                // Unlike the reply path, the text here gets no count suffix.
                AwardInfo info = new AwardInfo(nAwardType, awardInfo.ItemId, strItemName, awardInfo.ValidTimeType);
                AddAwardInfo(info);
            }
        }

        // Number prizes come after the items here, so currencies are listed last; the reply path
        // lists them first.
        if (showMailInfoMsg.PrizeInfos != null && showMailInfoMsg.PrizeInfos.NumberPrizes != null)
        {
            foreach (IxbeLix.NumberPrize awardInfo in showMailInfoMsg.PrizeInfos.NumberPrizes)
            {
                if (awardInfo == null)
                {
                    continue;
                }
                EAwardType nAwardType = EAwardType.Max;
                string strMoneyType = string.Empty;
                string strMoney = string.Empty;
                if (awardInfo.Numbertype == IxbeLix.NumberType.GOLD)
                {
                    strMoneyType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Game_Gold);
                    nAwardType = EAwardType.Gold;
                }
                else if (awardInfo.Numbertype == IxbeLix.NumberType.IB)
                {
                    strMoneyType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GAME_DIAMOND);
                    nAwardType = EAwardType.Diamond;
                }
                // For example, Count 500 of gold gives "500" followed by the gold text; an unknown
                // type gives just "500" with type Max.
                strMoney = awardInfo.Count + strMoneyType;

                AwardInfo info = new AwardInfo(nAwardType, -1, strMoney, 0);
                AddAwardInfo(info);
            }
        }

        // Opens with the prize type carried in the callback data, and passes that data on
        // unchanged.
        OpenAwardBag(param._paramData.PrizeType, param);
    }

	/// <summary>
	/// Sends a GM prize claim, or does nothing if the network object or the message is missing. It
	/// matches the Callback signature, so the reply path stores it as the claim action.
	/// </summary>
	public void SendMsg_GetGMAward(IxbeLix.CSGetGMPrizeMsg msgData){
		if ( null == GlobalScriptInstanceMgr.Instance._NetWork)
			return;
		if ( null == msgData )
			return;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msgData);
	}

    /// <summary>
    /// Asks the server for the prizes of one prize field. Type, Id and Param are the same fields
    /// RecvMsg_UserPrizeInfos reads back from PrizeFieldInfos. With no network object, the request
    /// is dropped without notice.
    /// </summary>
    public void SendMsg_UserPrizeInfos(IxbeLix.PrizeType ePrizeType, long lId, long lParam)
    {
        IxbeLix.CSQueryCommonPrizeMsg msg_data = new IxbeLix.CSQueryCommonPrizeMsg();
        msg_data.PrizeFieldInfo = new IxbeLix.PrizeFieldInfo();
        msg_data.PrizeFieldInfo.PrizeType = ePrizeType;
        msg_data.PrizeFieldInfo.Id = lId;
        msg_data.PrizeFieldInfo.Param = lParam;
		if (null != GlobalScriptInstanceMgr.Instance._NetWork) {
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg (msg_data);
		}
    }
    
    public void RecvMsg_UserPrizeInfos(Thrift.Protocol.TBase _msg)
    {
        // A message of another type throws here; a null message yields null and is filtered by the
        // check below.
        IxbeLix.SCUserPrizeInfosMsg rankMsg = (IxbeLix.SCUserPrizeInfosMsg)_msg;
        // If any of these parts is missing, the bag is left untouched and nothing opens.
        if (rankMsg != null
            && rankMsg.Prize != null && rankMsg.Prize.PrizeInfos != null && rankMsg.PrizeFieldInfos != null )
        {
            Callback award_callback = null;
            Instance.ClearAwardBag();
            string strAwardInfo = string.Empty;
            string strMoneyType = string.Empty;
            // Reset for each number prize, so a type other than gold or diamond gives Max with no
            // currency text.
            EAwardType nAwardType = EAwardType.Gold;
            if (rankMsg.Prize.PrizeInfos.NumberPrizes != null)
            {
                for (int index = 0; index < rankMsg.Prize.PrizeInfos.NumberPrizes.Count; ++index)
                {
                    IxbeLix.NumberPrize item = rankMsg.Prize.PrizeInfos.NumberPrizes[index];
                    if (item == null )
                    {
                        continue;
                    }
                    nAwardType = EAwardType.Max;
                    strMoneyType = string.Empty;
                    if (item.Numbertype == IxbeLix.NumberType.GOLD) {
                        strMoneyType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Game_Gold);
                        nAwardType = EAwardType.Gold;
                        }
                    else if (item.Numbertype == IxbeLix.NumberType.IB) {
                        strMoneyType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GAME_DIAMOND);
                        nAwardType = EAwardType.Diamond;
                    }
                    // Same text rule as the mail path: Count 200 of diamonds gives "200" plus the
                    // diamond text.
                    strAwardInfo = item.Count + strMoneyType;
                    AwardInfo info = new AwardInfo(nAwardType, -1, strAwardInfo, 0);
                    Instance.AddAwardInfo(info);
                }
            }

                        if (rankMsg.Prize.PrizeInfos.mergeItemPrize != null)
            {
				for ( int index=0; index<rankMsg.Prize.PrizeInfos.mergeItemPrize.Count; ++index )
                {
                    IxbeLix.ItemPrize item = rankMsg.Prize.PrizeInfos.mergeItemPrize[index];
					if (null == item)
                        continue;
                    IxbeLix.PrizeTypeBase prizeType = item.m_prizeType;
                    switch (prizeType)
                    {
                        // Number prizes are listed above, so a stray one here adds no entry.
                        case IxbeLix.PrizeTypeBase.NUMBERPRIZE:
                            continue;
                        case IxbeLix.PrizeTypeBase.BADGEPRIZE:
                            {
                                nAwardType = EAwardType.Badge;
                                strAwardInfo = CommonAwardManager.GetAwardNameAndIconName(item)[0];
                            }
                            break;
                        case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
                            {
                                nAwardType = EAwardType.Hashion;
                                strAwardInfo = CommonAwardManager.GetAwardNameAndIconName(item)[0];
                            }
                            break;
                        case IxbeLix.PrizeTypeBase.ITEMPRIZE:
                            {
                                // Ids of 1001 and above are looked up as avatars and lower ids as
                                // base items; a lookup miss skips the prize.
                                if (item.ItemId >= 1001)
                                {	
                                    BaseAvatar bAvatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemId);
                                    if (bAvatar == null)
                                    {
                                        continue;
                                    }
                                    strAwardInfo = bAvatar.szName;
                                    nAwardType = EAwardType.Avatar;
                                }
                                else
                                {
                                    BaseItem bItem = DataLoader.GetInstance().GetBaseItem(item.ItemId);
                                    if (bItem == null)
                                    {
                                        continue;
                                    }
                                    strAwardInfo = bItem.SzName;
                                    nAwardType = EAwardType.Item;
                                }
                            }
                            break;
                        default:
                            // Any other prize type is skipped without an entry.
                            continue;
                    }
                    // Example: a badge named Star with Count 2 becomes "StarX2".
                    strAwardInfo = strAwardInfo + "X" + item.Count;
                    AwardInfo info = new AwardInfo(nAwardType, item.ItemId, strAwardInfo, item.ValidTimeType);
                    Instance.AddAwardInfo(info);
                }
            }

            // The claim action sends a GM prize message and is wrapped with the Id, Param and type
            // echoed in the reply's PrizeFieldInfos.
            award_callback = Instance.SendMsg_GetGMAward;
            Instance.OpenAwardBag(rankMsg.PrizeFieldInfos.PrizeType, new AwardCallbackParam(rankMsg.PrizeFieldInfos.Id, rankMsg.PrizeFieldInfos.Param, rankMsg.PrizeFieldInfos.PrizeType, award_callback));
        }
    }

    /// <summary>
    /// The list must be filled before this call. A popup that is not shown is created, while a
    /// shown one is told to refresh from the current list; the callback data is stored afterwards.
    /// </summary>
    public void OpenAwardBag(IxbeLix.PrizeType eType, AwardCallbackParam param)
    {
        AwardBagType = eType;
        if ( DynamicUI.GetInstance().AwardBagMainUI == null || !DynamicUI.GetInstance().AwardBagMainUI.IsShow())
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.AwardBag, GUIBase.EUIShowType.PopChild);
        }
        else
        {
            DynamicUI.GetInstance().AwardBagMainUI.UpdateAwardInfo();
        }
        m_CallbackData = param;
    }

    /// <summary>
    /// With bClose true the popup is only destroyed; with false, the stored callback data, if any,
    /// also gets its Handle call.
    /// </summary>
    public void Destory(bool bClose)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AwardBag);

        if (!bClose && m_CallbackData != null)
        {
            m_CallbackData.Handle();
        }
    }

    /// <summary>
    /// Forwards the frame update to the popup only while it exists and is shown.
    /// </summary>
    public void Update()
    {
        if (DynamicUI.GetInstance().AwardBagMainUI != null)
        {
            if (DynamicUI.GetInstance().AwardBagMainUI.IsShow())
            {
                DynamicUI.GetInstance().AwardBagMainUI.Update();
            }
        }
    }
}
