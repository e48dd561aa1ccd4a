/*
 * Looks up VIP decal resource IDs for one fashion style from several kinds of player data, and
 * remembers the currently selected VipDiamond. Each GetVipDecalId overload uses the style, cast to
 * a byte, as the key and returns 0 when the source or the entry is missing.
 */
using UnityEngine;
using IxbeLix;

public class DiamondMemberMgr
{
    public static bool bDebug = false;
    /// <summary>
    /// Created eagerly when the class is first used; Instance always returns this object.
    /// </summary>
    private static readonly DiamondMemberMgr s_Instance = new DiamondMemberMgr();
    public static DiamondMemberMgr Instance
    {
        get { return s_Instance; }
    }
    public enum EBuyType
    {
        Buy,
        Donate,
    }
    private IxbeLix.VipDiamond m_eCurrVipDiamond;
    public VipDiamond CurrSelectVipDiamond
    {
        get { return m_eCurrVipDiamond; }
        set { m_eCurrVipDiamond = value; }
    }
    public void SelectVipDiamond(VipDiamond eDiamond)
    {
        CurrSelectVipDiamond = eDiamond;
    }

    public int GetVipDecalId(IxbeLix.SimpleBusinessCardInfo cardInfo, IxbeLix.FashionSubType eStyle)
    {
        if (null != cardInfo && null != cardInfo.CardFashionIds && cardInfo.CardFashionIds.ContainsKey((byte)eStyle))
        {
            // Business card values pass through FashionCenterMgr.longTo2int before being returned,
            // unlike the PlayerBaseInfo overload, which returns the stored value as it is.
            return FashionCenterMgr.longTo2int(cardInfo.CardFashionIds[(byte)eStyle], false);
        }
        return 0;
    }

    public int GetVipDecalId(IxbeLix.BusinessCardInfo cardInfo, IxbeLix.FashionSubType eStyle)
    {
        if (null != cardInfo && null != cardInfo.CardFashionIds && cardInfo.CardFashionIds.ContainsKey((byte)eStyle))
        {
            return FashionCenterMgr.longTo2int(cardInfo.CardFashionIds[(byte)eStyle], false);
        }
        return 0;
    }

    public int GetVipDecalId(IxbeLix.PlayerBaseInfo baseInfo, IxbeLix.FashionSubType eStyle)
    {
        if (null != baseInfo && null != baseInfo.BaseFashionIds && baseInfo.BaseFashionIds.Count > 0 && baseInfo.BaseFashionIds.ContainsKey((byte)eStyle))
        {
            return baseInfo.BaseFashionIds[(byte)eStyle];
        }
        return 0;
    }

    /// <summary>
    /// Delegates to the player's own GetVipDecal and gives 0 for a null player.
    /// </summary>
    public int GetVipDecalId(DancePlayer player, IxbeLix.FashionSubType eStyle)
    {
        int iResId = 0;
        if (null != player)
        {
            iResId = player.GetVipDecal(eStyle);
        }        
        return iResId;
    }    
}
