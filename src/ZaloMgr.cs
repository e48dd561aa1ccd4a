/*
 * Lazily created singleton that holds two int-keyed prize tables and two red-point flags. Setting
 * either flag through its property fires ZaloStateChange with 1 when at least one flag is set and
 * 0 otherwise.
 */
using System.Collections.Generic;
public class ZaloMgr
{
    private static ZaloMgr _instance = null;
    public Dictionary<int, IxbeLix.PrizeInfo> m_ZLInviteSucceedPrize = new Dictionary<int, IxbeLix.PrizeInfo>();
    public Dictionary<int, IxbeLix.PrizeInfo> m_ZLInvitePrize = new Dictionary<int, IxbeLix.PrizeInfo>();
    /// <summary>
    /// Writing these backing fields directly skips the event.
    /// </summary>
    private bool awardRedPoint_ZL = false;
    private bool giftRedPoint_ZL = false;

    public bool AwardRedPoint_ZL
    {
        get
        {
            return awardRedPoint_ZL;
        }
        set
        {
            awardRedPoint_ZL = value;
            ChangeGameMainUIRedPoint();
        }
    }

    public bool GiftRedPoint_ZL
    {
        get
        {
            return giftRedPoint_ZL;
        }
        set
        {
            giftRedPoint_ZL = value;
            ChangeGameMainUIRedPoint();
        }
    }

    public static ZaloMgr GetInstance()
    {
        if (_instance == null)
        {
            _instance = new ZaloMgr();
        }
        return _instance;
    }

    /// <summary>
    /// Sends the combined state, so the payload reflects both flags rather than only the one that
    /// changed.
    /// </summary>
    public void ChangeGameMainUIRedPoint()
    {
        if (AwardRedPoint_ZL || GiftRedPoint_ZL)
        {
            EventMgr.Instance.FireEvent(EEventType.ZaloStateChange, 1);
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.ZaloStateChange, 0);
        }
    }
}
