/*
 * Extends Item with avatar data: two DIY records, a base avatar reference and one detail byte per
 * adjustment type. GetCustomPicId reads its value from the color DIY record. DepthCopy writes this
 * item's state onto another AvatarItem. Writes to the detail bytes go through IsCanAdjuestDetail,
 * which returns false on both of its shown paths, so SetDetail leaves the array unchanged.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class AvatarItem : Item
{
	public IxbeLix.AvatarDiyArea colorDiyData;
	public IxbeLix.AvatarDiyEquipSpecialEffects evoDiyData;

	private BaseAvatar m_BaseAvatar;
    /// <summary>
    /// Sized by EAvatarAdjust_Max and indexed by casting an EAvatarAdjust value to int, so any
    /// index used must be below that maximum.
    /// </summary>
    private byte[] m_byDetail = new byte[(int)EAvatarAdjust.EAvatarAdjust_Max];

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
        // Resets the base Item state first, then drops the avatar-specific references; the detail
        // bytes keep their current values.
        base.Clear();
        m_BaseAvatar = null;
        colorDiyData = null;
        evoDiyData = null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string GetCustomPicId()
    {
        // Without a color DIY record the result is string.Empty, so callers get an empty id rather
        // than null from this branch.
        if (colorDiyData != null)
            return colorDiyData.CustomPicId;
        else
            return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public byte GetDefaultDetailVaule(EAvatarAdjust type)
    {
        // 衣服不需调整
        if (m_BaseAvatar == null)
            return 0;

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsCanAdjuestDetail(EAvatarAdjust type)
    {
        if (m_BaseAvatar == null)// 衣服不需调整
            return false;

        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetDetail(EAvatarAdjust type, byte byValue)
    {
        if (m_byDetail == null)
            return;
        // Stores only when the type is adjustable; the enum value is the array index.
        if (IsCanAdjuestDetail(type))
            m_byDetail[(int)type] = byValue;
    }

    public BaseAvatar AvatarBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_BaseAvatar; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_BaseAvatar = value; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearDetailValue()
    {
        // Walks a fixed count of entries rather than m_byDetail.Length, filling each with its
        // default value.
        for (int i = 0; i < 8; ++i)
        {
            m_byDetail[i] = GetDefaultDetailVaule((EAvatarAdjust)i);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DepthCopy(ref AvatarItem item)
    {
        // A null target is ignored and nothing is copied.
        if (item == null)
            return;

        item.ID = this.ID;
        item.ItemTableID = this.ItemTableID;
        item.Count = this.Count;
        // The DIY records and base avatar are assigned by reference, so both items share the same
        // objects afterwards.
        item.colorDiyData = this.colorDiyData;
        item.AvatarBase = this.m_BaseAvatar;
        item.evoDiyData = this.evoDiyData;
        item.Price = this.Price;
        item.ValidTime = this.ValidTime;
        item.Type = this.Type;
        item.BindState = this.BindState;

        // Only the detail bytes get a new array.
        item.m_byDetail = new byte[this.m_byDetail.Length];
        // Copied element by element, so a later change to either item's detail bytes does not show
        // in the other.
        for (int i = 0; i < m_byDetail.Length; ++i)
        {
            item.m_byDetail[i] = this.m_byDetail[i];
        }
    }

}
