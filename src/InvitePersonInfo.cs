/*
 * Holds one player's display data for an option list, filled from either an invite record or a
 * chat contact. Either filler, given null, falls back to PushCallBack, which zeroes every field,
 * and UniqueId exposes the character id as the entry's key.
 */
using UnityEngine;
using System.Xml;
using ProtoBuf;


public class InvitePersonInfo : OptListCtrl.OptListItem, IPoolItem
{
    public long CharId;
    public int NameCorloriFashionId;
    public int VIPIFashionId;
    public byte Sex;
    public string Name;
    public string HeadIconId;
    public int VipLvl;
    public int TagId;
    public string szGuildName;
    public bool onLine;

    public void GetValueFromInvitePlayerInfo(IxbeLix.InvitePlayerInfo info)
    {
        if (info != null)
        {
            CharId = info.CharId;
            // Fashion ids come from a dictionary: key 0 feeds the name colour and key 2 the VIP
            // head; a missing dictionary or key leaves 0.
            if ((null == info.NameHeadFashionIds || !info.NameHeadFashionIds.TryGetValue(0, out NameCorloriFashionId)))
            {
                NameCorloriFashionId = 0;
            }
            if ((null == info.NameHeadFashionIds || !info.NameHeadFashionIds.TryGetValue(2, out VIPIFashionId)))
            {
                VIPIFashionId = 0;
            }
            Sex = info.Sex;
            Name = info.Name;
            HeadIconId = info.HeadIconId;
            VipLvl = info.VipLvl;
            TagId = info.TagId;
            // Invite records carry no guild name or online flag, so these become empty and online.
            szGuildName = string.Empty;
            onLine = true;
        }
        else
        {
            PushCallBack();
        }
    }

    public void GetValueFromChatContactInfo(ChatContactInfo info)
    {
        if (info != null)
        {
            CharId = info.charId;
            NameCorloriFashionId = info.nameColorID;
            VIPIFashionId = info.iVipHead;
            Sex = info.sex;
            Name = info.name;
            HeadIconId = info.photo;
            VipLvl = info.iVipLevel;
            TagId = info.iTagId;
            szGuildName = info.szGuildName;
            onLine = info.online;
        }
        else
        {
            PushCallBack();
        }
    }

    /// <summary>
    /// Equals CharId, so it is 0 after a reset.
    /// </summary>
    public long UniqueId
    {
        get
        {
            return CharId;
        }
    }

    /// <summary>
    /// This is the IPoolItem callback, and it leaves the entry empty, offline and with id 0.
    /// </summary>
    public void PushCallBack()
    {
        CharId = 0;
        NameCorloriFashionId = 0;
        VIPIFashionId = 0;
        Sex = 0;
        Name = string.Empty;
        HeadIconId = string.Empty;
        VipLvl = 0;
        TagId = 0;
        szGuildName = string.Empty;
        onLine = false;
    }

    public void Destory()
    {
    }

    public void PopCallBack()
    {
    }
}
