/*
 * Keeps two working lists of worn outfit pieces apart from the bag. PlayerWardrobeEquip snapshots
 * the bag's equipped avatar items and then edits that snapshot by ID or by body part. VipEquipList
 * does the same for VIP avatar entries and can compare itself back to the bag to report whether
 * anything differs. Both lists start empty and are filled from Bag.Instance only by their init
 * methods, so lookups before init find nothing. TronTrailSection is a plain point, direction and
 * time record.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class PlayerWardrobeEquip
{
	private List<AvatarItem> m_lstPlayerWardrobeEquip = new List<AvatarItem>();
	public PlayerWardrobeEquip()
	{
	}
	
	/// <summary>
	/// Returns the live list, so a caller that changes it changes this object's state.
	/// </summary>
	public List<AvatarItem> WardrobeDressedAvtList
	{
		get {return m_lstPlayerWardrobeEquip;}
	}
	
	public void InitPlayerWardrobeEquip()
	{
		if ( null == m_lstPlayerWardrobeEquip ) m_lstPlayerWardrobeEquip = new List<AvatarItem>();
		// Cleared first so that calling init again rebuilds the list instead of appending
		// duplicates.
		m_lstPlayerWardrobeEquip.Clear();
		// Scans slots 0 to 51 of Bag.Instance.EquipsAvatar; null slots and slots with ID 0 or
		// below count as empty and are skipped.
		for ( int i = 0; i < 52; ++i )
		{
			if ( null == Bag.Instance.EquipsAvatar[i] ) continue;
			if (Bag.Instance.EquipsAvatar[i].ID > 0)
			{
				// A new AvatarItem is filled by DepthCopy, so the list's entries are different
				// objects from the bag's slots.
				AvatarItem avt = new AvatarItem();
				Bag.Instance.EquipsAvatar[i].DepthCopy(ref avt);
				m_lstPlayerWardrobeEquip.Add(avt);
            }    
        }
	}
	
	public void ResetPlayerWardrobe()
	{
		m_lstPlayerWardrobeEquip.Clear();
	}
	
	/// <summary>
	/// Linear scan by ID that skips null entries; a null list reads as nothing worn.
	/// </summary>
	public bool IsWeared(long lId)
	{
		if( null == m_lstPlayerWardrobeEquip ) return false;
		for ( int i = 0; i < m_lstPlayerWardrobeEquip.Count; ++i )
		{
			if ( null == m_lstPlayerWardrobeEquip[i] ) continue;
			if ( m_lstPlayerWardrobeEquip[i].ID == lId )
			{
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// Returns the stored object itself, so edits to it show up in the list.
    /// </summary>
    public AvatarItem GetWardrobePlayerEquipByID( long id )
    {
        if ( null == m_lstPlayerWardrobeEquip ) return null;
        for ( int i = 0; i < m_lstPlayerWardrobeEquip.Count; ++i )
        {
            if ( null == m_lstPlayerWardrobeEquip[i] ) continue;
            if ( m_lstPlayerWardrobeEquip[i].ID == id )
            {
                return m_lstPlayerWardrobeEquip[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Collects the IDs that Bag.IsAvatarValid accepts, in list order; gives null only when the
    /// list field is null, and an empty list when no entry passes.
    /// </summary>
    public List<long> GetAvatarIds()
    {
        if (m_lstPlayerWardrobeEquip == null)
            return null;        
        List<long> avatars = new List<long>();        
        for (int i = 0; i < m_lstPlayerWardrobeEquip.Count; i++)
        {
            if (Bag.IsAvatarValid(m_lstPlayerWardrobeEquip[i] ))
            {
                avatars.Add(m_lstPlayerWardrobeEquip[i].ID );
                Debug.LogError(m_lstPlayerWardrobeEquip[i].ID);
            }
        }
        return avatars;
    }
	/// <summary>
	/// Returns the first entry whose AvatarBase part equals ePart; entries with no AvatarBase never
	/// match.
	/// </summary>
	public AvatarItem GetWardrobePlayerEquipByPart(EAvatarParts ePart )
	{
		if ( null == m_lstPlayerWardrobeEquip ) return null;
		for ( int i = 0; i < m_lstPlayerWardrobeEquip.Count; ++i )
		{
			if ( null == m_lstPlayerWardrobeEquip[i] || null == m_lstPlayerWardrobeEquip[i].AvatarBase ) continue;
			if ( m_lstPlayerWardrobeEquip[i].AvatarBase.ePart != ePart ) continue;
			return m_lstPlayerWardrobeEquip[i];
		}
		return null;
	}
	
	public void DelWardrobePlayerEquip(WardrobeItemData Data)
	{
		if ( null == Data || null == Data.BagItem ) return;
		DelWardrobePlayerEquipByItem(Data.BagItem);
	}
	
	public void DelWardrobePlayerEquipByItem(Item Data)
	{
		if ( null == m_lstPlayerWardrobeEquip || null == Data ) return;
		// Only the first entry with a matching ID is removed, and the return right after RemoveAt
		// keeps the shifted indices from being visited.
		for (int i = 0; i < m_lstPlayerWardrobeEquip.Count; i++)
		{
			if (null == m_lstPlayerWardrobeEquip[i]) continue;
			if (m_lstPlayerWardrobeEquip[i].ID != Data.ID ) continue;
			m_lstPlayerWardrobeEquip.RemoveAt(i);
			return;
		}
	}
	
	/// <summary>
	/// Keyed by body part. Example: if the list holds a hat and Avatar is another hat, the stored
	/// hat object is cleared and refilled from Avatar; if no hat is present, a new copy is
	/// appended.
	/// </summary>
	public void UpdateWardrobePlayerEquip(AvatarItem Avatar)
	{
		// Items with table ID 0 or without AvatarBase are ignored, since the part lookup needs
		// AvatarBase.
		if ( Avatar == null || Avatar.ItemTableID == 0 || null == Avatar.AvatarBase ) return;
		AvatarItem avt = GetWardrobePlayerEquipByPart(Avatar.AvatarBase.ePart);
		if ( null == avt )
		{
			AvatarItem avatar = new AvatarItem();
			Avatar.DepthCopy(ref avatar);
			m_lstPlayerWardrobeEquip.Add(avatar);
		}
		else
		{
			// The existing entry object is reused rather than replaced, so references to it held
			// elsewhere see the new data.
			avt.Clear();
			Avatar.DepthCopy(ref avt);
		}
	}
}

/// <summary>
/// Try-on list of VIP avatar entries that is filled from Bag.Instance.VipAvatars and compared back
/// against it.
/// </summary>
public class VipEquipList
{
    List<AvatarEquip> m_lstAvatars = new List<AvatarEquip>();

    public VipEquipList()
    { }

    public void Init()
    {
        m_lstAvatars.Clear();
        for (int i = 0; i < 52; i++)
        {
            AvatarEquip avatarEquip = Bag.Instance.VipAvatars[i];
            if (avatarEquip == null)
                continue;
            if (avatarEquip.nAvatarID <= 0)
                continue;
            // Adds the bag's own AvatarEquip object, not a copy.
            m_lstAvatars.Add(avatarEquip);
        }
    }

    /// <summary>
    /// 取试穿列表和服饰装备列表对比看是什么否有差异。
    /// </summary>
    /// <returns></returns>
    public bool IsChanged()
    {
        // Example: a bag count of 4 and a list of 3 means changed at once. With equal counts, any
        // valid bag avatar missing from the list also means changed.
        if (m_lstAvatars.Count != Bag.Instance.VipAvatarCount)
            return true;
        for (int i = 0; i < 52; i++)
        {
            AvatarEquip avatarEquip = Bag.Instance.VipAvatars[i];
            if (avatarEquip == null)
                continue;
            if (avatarEquip.nAvatarID <= 0)
                continue;
            if (IsWeared(avatarEquip.nAvatarID) == false)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 判断传入的部位有没有在换装试衣列表里面，如果有的话就返回true，没有就返回false。
    /// </summary>
    /// <param name="ePart">拥有的换装</param>
    /// <param name="bRemove">取到之后从列表里面要不要删除</param>
    /// <returns></returns>
    public bool IsWeared(EAvatarParts ePart, bool bRemove)
    {
        // Max is treated as naming no part.
        if (ePart == EAvatarParts.Max)
            return false;
        for (int i = 0; i < m_lstAvatars.Count; ++i)
        {
            if (m_lstAvatars[i] == null)
                continue;
            if (m_lstAvatars[i].nAvatarID <= 0)
                continue;
            // The part is resolved per entry through DataLoader; entries whose ID has no
            // BaseAvatar are skipped.
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(m_lstAvatars[i].nAvatarID);
            if (avatar == null)
                continue;
            if (avatar.ePart != ePart)
                continue;
            if (bRemove == true)
            {
                // Removal happens just before the return, so the loop never runs over the shifted
                // indices.
                m_lstAvatars.RemoveAt(i);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断传入的ID有没有在换装试衣列表里面，如果有的话就返回true，没有就返回false。
    /// </summary>
    /// <param name="nId">拥有的换装ID</param>
    /// <returns></returns>
    public bool IsWeared(int nId)
    {
        for (int i = 0; i < m_lstAvatars.Count; ++i)
        {
            if (m_lstAvatars[i] == null)
                continue;
            if (m_lstAvatars[i].nAvatarID <= 0)
                continue;
            if (m_lstAvatars[i].nAvatarID == nId)
                return true;
        }
        return false;
    }

    //换装
    public void UpdateVipTryList(BaseAvatar avatar)
    {
        // With a null avatar every pass hits continue and nothing is added after the loop, so the
        // call leaves the list unchanged.
        for (int i = 0; i < m_lstAvatars.Count; ++i)
        {
            if (m_lstAvatars[i].nAvatarID <= 0)
                continue;
            BaseAvatar localAvatar = DataLoader.GetInstance().GetBaseAvatar(m_lstAvatars[i].nAvatarID);
            if (avatar == null || localAvatar == null)
                continue;
            if (localAvatar.ePart != avatar.ePart)
                continue;
            m_lstAvatars.RemoveAt(i);
            break;
        }

        // The new entry goes at the end of the list with a newly constructed AvatarDiyArea.
        if (avatar != null)
        {
            AvatarEquip avatarEquip = new AvatarEquip();
            avatarEquip.nAvatarID = avatar.nId;
            avatarEquip.colorDiyData = new IxbeLix.AvatarDiyArea();
            m_lstAvatars.Add(avatarEquip);
        }
    }

    /// <summary>
    /// Removes only the first entry on ePart; entries whose ID has no BaseAvatar are left in place.
    /// </summary>
    public void DelVipTryList(EAvatarParts ePart)
    {
        for (int i = 0; i < m_lstAvatars.Count; ++i)
        {
            if (m_lstAvatars[i].nAvatarID <= 0)
                continue;
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(m_lstAvatars[i].nAvatarID);
            if (avatar == null)
                continue;
            if (avatar.ePart == ePart)
            {
                m_lstAvatars.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Maps each positive nAvatarID to a newly constructed AvatarDiyArea, not to the entry's stored
    /// colorDiyData. Dictionary.Add throws if two entries share an ID.
    /// </summary>
    public Dictionary<int, IxbeLix.AvatarDiyArea> GetDic()
    {
        Dictionary<int, IxbeLix.AvatarDiyArea> dicAvatars = new Dictionary<int, IxbeLix.AvatarDiyArea>();

        for (int i = 0; i < m_lstAvatars.Count; i++)
        {
            if (m_lstAvatars[i].nAvatarID <= 0)
                continue;
            dicAvatars.Add(m_lstAvatars[i].nAvatarID, new IxbeLix.AvatarDiyArea());
        }

        return dicAvatars;
    }

    public void Clear()
    {
        m_lstAvatars.Clear();
    }
}

/// <summary>
/// 拖尾特效数据结构。
/// </summary>
public class TronTrailSection
{
    public Vector3 point;
    public Vector3 upDir;
    public float time;
}
