/*
 * Keeps the player's monthly sign-in state in a lazily created singleton and syncs it with the
 * server. A refresh sends the stored version in an info request. The info reply overwrites the
 * version, month, day count and signed-today flag, rebuilds that month's award list from loaded
 * data, and passes the list to the sign-in screen if it is open. A sign-in request asks for the
 * day after the current count. Its success reply stores the new count, shows a one-item award
 * popup from that day's row, and notifies the screen and a grade check.
 */
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

public class SignInMgr
{
    private static SignInMgr m_instance;

    /// <summary>
    /// Version from the last info reply, sent back in each info request; it is zero after
    /// construction or Dispose.
    /// </summary>
    private int m_ver;
    /// <summary>
    /// Zero until an info reply arrives or after Dispose, so CheckSignInData can tell whether a
    /// month is known.
    /// </summary>
    private byte m_signInMonth;
    private byte m_signInDays;
    private bool m_hasSignInToday;

    private List<Sign> m_awardList = new List<Sign>();

    public bool hasSigninToday
    {
        get { return m_hasSignInToday;}
        // The event fires on every assignment, even an unchanged value, so listeners refresh after
        // each info reply as well as after a sign-in.
        set 
        { 
            m_hasSignInToday = value;
            EventMgr.Instance.FireEvent(EEventType.SignIn_Show_Warning_Tips, null);
        }
    }

    public int signInMonth { get { return m_signInMonth; } }
    public int dayCount { get { return m_signInDays; } }
    
    public SignInMgr() {}

    public static SignInMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new SignInMgr();
        }
        return m_instance;
    }

    private bool IsMale()
    {
        return PlayerControl.GetInstance().GetControlPlayerSex() == (int)IxbeLix.Sex.MALE;
    }

    public void ShowUI()
    {
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Active_SignIn, GUIBase.EUIShowType.Main);        
    }

    public void CheckSignInData()
    {
        // The award list is rebuilt only once a month is known, but the info request is always
        // sent.
        if (m_signInMonth > 0)
        {
            UpdateSignInData();
        }
        Send_CSReqSignInInfoMsg();
    }

    private void UpdateSignInData()
    {
        GetSignInAwardsData();
        GUISignIn signInUI = DynamicUI.GetInstance().SignInUI;
        if(signInUI != null)
        {
            signInUI.UpdateAwardList(m_awardList);
        }
    }

    private void GetSignInAwardsData()
    {
        // Cleared first so repeated rebuilds do not duplicate rows. Entries follow the
        // dictionary's enumeration order, and the success handler indexes this list by day minus
        // one.
        m_awardList.Clear();
        Dictionary<int, Sign> signInMap = DataLoader.GetInstance().mSignInMap.VSign;
        if(signInMap != null)
        {
            foreach(Sign sign in signInMap.Values)
            {
                if (sign.Month == m_signInMonth)
                {
                    m_awardList.Add(sign);
                }
            }
        }
    }

    public void Dispose()
    {
        m_ver = 0;
        m_signInMonth = 0;
        m_signInDays = 0;
        m_hasSignInToday = false;
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Active_SignIn);
    }

    #region Msg

    public void Send_CSReqSignInInfoMsg()
    {
        CSReqSignInInfoMsg msg = new CSReqSignInInfoMsg();
        msg.Version = m_ver;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCSignInInfoMsg(TBase _msg)
    {
        SCSignInInfoMsg recv = (SCSignInInfoMsg)_msg;
        m_ver = recv.Version;
        m_signInMonth = recv.Month;
        m_signInDays = recv.SignInDays;
        hasSigninToday = recv.IsSignedToday;
        UpdateSignInData();
    }

    public void Send_CSReqSignIn()
    {
        CSReqSignIn msg = new CSReqSignIn();
        msg.Month = m_signInMonth;        
        // Day indexes are one-based: with 3 days signed, this requests day 4.
        msg.DayIndex = (byte)(m_signInDays + 1);        
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCSignInSucc(TBase _msg)
    {
        SCSignInSucc recv = (SCSignInSucc)_msg;
        if (recv == null)
        {
            return;
        }
        AutoShowUIMgr.GetInstance().RemoveAutoShowFlag(GUIDefines.UI_ASSET_ID.Active_SignIn);
        // The server's day index becomes the new signed-day count.
        m_signInDays = recv.DayIndex;
        hasSigninToday = true;

        // Turns the one-based day into a list index, so DayIndex 4 reads entry 3. If it is out of
        // range, no popup is shown, but the screen and grade check are still notified.
        int signDayIndex = m_signInDays - 1;
        if(m_awardList != null && signDayIndex >= 0 && signDayIndex < m_awardList.Count)
        {
            Sign day = m_awardList[signDayIndex];            
            if(day != null)
            {
                List<CourseAwardItem> itemList = new List<CourseAwardItem>();
                CourseAwardItem item = new CourseAwardItem();
                int itemId = 0;
                int itemCount = 0;
                string itemName = string.Empty;
                string itemIcon = string.Empty;
                int myVipLevel = PlayerControl.GetInstance().ControlPlayer.VipLvl;
                // Doubling needs a positive VIPLevel on the row and a player level at or above it.
                // For example, a row level of 3 and a player level of 5 doubles the reward; a row
                // level of 0 never does.
                bool useDoubleAward = day.VIPLevel > 0 && myVipLevel >= day.VIPLevel;
                // Style 1 uses the COUPON money item and style 2 uses FREE_IB; any other positive
                // style keeps itemId 0 but still sets a count.
                if(day.RewardStyle > 0)
                {
                    if(day.RewardStyle == 1)
                    {
                        itemId = GlobalFunction.GetMoneyItemId(NumberType.COUPON);
                    }else if(day.RewardStyle == 2)
                    {
                        itemId = GlobalFunction.GetMoneyItemId(NumberType.FREE_IB);
                    }

                    // For example, a parameter of 50 gives 100 when doubled.
                    itemCount = useDoubleAward ? day.RewardMoneyParameter * 2 : day.RewardMoneyParameter;
                }else
                {
                    // Avatars grant a single copy, and doubling changes their validity type
                    // instead of the count. Items use the sex-specific count. If the id is
                    // neither, the count stays 0.
                    itemId = IsMale() ? day.RewardMale : day.RewardFemale;
                    if(Item.IsAvatar(itemId))
                    {
                        itemCount = 1;
                        item.itemLimitType = useDoubleAward ? EValidTimeType._DoubleAward : (EValidTimeType)day.Time;                        
                    }else if(Item.IsItem(itemId))
                    {
                        itemCount = IsMale() ? day.RewardParameterMale : day.RewardParameterFemale;
                        if(useDoubleAward)
                        {
                            itemCount *= 2;
                        }
                    }
                }                
                object realItem = Item.GetRealItem(itemId);      
                // Name and icon stay empty when no real item is found.
                if(realItem != null)
                {
                    itemName = Item.GetItemName(realItem);
                    itemIcon = Item.GetItemIcon(realItem);
                }
                item.itemId = itemId;                
                item.name = itemName;
                item.iconId = itemIcon;
                item.count = itemCount;
                itemList.Add(item);
                MessageTxt data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData((int)MESSAGE_ID.SignIn_GetAwards_Success_Tips);
                string extraMsg = (data != null) ? data.SzMessage : string.Empty;
                PublicUIMgr.Instance.UpdateAwardsList(PublicAwardPanel.AwardsType.None, itemList, false, extraMsg);
            }
        }
        // The screen is told of success even when no popup was built.
        GUISignIn signInUI = DynamicUI.GetInstance().SignInUI;
        if(signInUI != null)
        {
            signInUI.SignInSuccess();
        }
        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.SinginDayCount, recv);
    }

    #endregion
}
