/*
 * Holds the item being previewed and, for item prizes, collects the selected avatar plus the rest
 * of its suit group before opening the preview UI. ShowUI stores the id, type and time type and
 * clears the previous suit list. It calls FindSuit only for ITEMPRIZE. The preview UI can then
 * read this state through the getters. FindSuit depends on DicIdForSuit, which groups the loaded
 * avatars by positive SuitGroup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PreviewMgr
{
    List<BaseAvatar> m_listSuit = new List<BaseAvatar>();
    int m_id;
    IxbeLix.PrizeTypeBase m_type;
    IxbeLix.EValidTimeType m_timeType;
    Dictionary<int, List<BaseAvatar>> m_dicIdForSuit = null;
    public Dictionary<int,List<BaseAvatar>> DicIdForSuit
    {
        get
        {
            // Built once on first access; a null table returns null and nothing is cached,
            // so later calls retry.
            if (m_dicIdForSuit == null)
            {
                Hashtable table = DataLoader.GetInstance().GetBaseAvatarTable();
                if (table == null)
                {
                    ClientLog.Instance.LogErrorEx("table == null");
                    return null;
                }
                m_dicIdForSuit = new Dictionary<int, List<BaseAvatar>>();
                foreach (BaseAvatar avatar in table.Values)
                {
                    if (avatar == null) continue;
                    // Avatars with a SuitGroup of zero or less belong to no suit and are never
                    // grouped, so FindSuit finds no key for them and the list holds only the
                    // selected avatar.
                    if (avatar.SuitGroup <= 0) continue;
                    if (!m_dicIdForSuit.ContainsKey(avatar.SuitGroup))
                    {
                        m_dicIdForSuit.Add(avatar.SuitGroup, new List<BaseAvatar>());
                    }
                    m_dicIdForSuit[avatar.SuitGroup].Add(avatar);
                }
            }
            return m_dicIdForSuit;
        }
    }
    private static PreviewMgr m_instance = null;
    public static PreviewMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new PreviewMgr();
        }
        return m_instance;
    }

    public void Dispose()
    {

    }
    public int GetId()
    {
        return m_id;
    }

    public IxbeLix.PrizeTypeBase GetItemType()
    {
        return m_type;
    }

    public IxbeLix.EValidTimeType GetTimeType()
    {
        return m_timeType;
    }

    public List<BaseAvatar> GetSuitList()
    {
        return m_listSuit;
    }

    public void ShowUI(int id, IxbeLix.PrizeTypeBase type, IxbeLix.EValidTimeType limitType = IxbeLix.EValidTimeType.MAX)
    {
        // Cleared on every call so that a non-item preview leaves an empty list rather than the
        // previous suit.
        m_listSuit.Clear();
        m_id = id;
        m_type = type;
        m_timeType = limitType;
        if (m_type == IxbeLix.PrizeTypeBase.ITEMPRIZE)
        {
            FindSuit();
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PreviewUI, GUIBase.EUIShowType.Main);
    }

    private void FindSuit()
    {
        BaseAvatar aSelectAvatar = DataLoader.GetInstance().GetBaseAvatar(m_id);
        if (aSelectAvatar == null)
        {
            ClientLog.Instance.LogErrorEx("avatar:" + m_id + " not found");
            return;
        }
        // When the avatar is found, it goes in first, so index 0 of the suit list is the chosen
        // piece.
        m_listSuit.Add(aSelectAvatar);
        Dictionary<int, List<BaseAvatar>> dicSuit = DicIdForSuit;
        if (dicSuit != null && dicSuit.ContainsKey(aSelectAvatar.SuitGroup))
        {
            List<BaseAvatar> allList = dicSuit[aSelectAvatar.SuitGroup];
            int count = allList.Count;
            for (int i = 0; i < count; i++)
            {
                // Skips the selected avatar so it is not listed twice; for a group holding ids 5,
                // 6, 7 and m_id 6, the list becomes 6, 5, 7.
                if (allList[i].NId == m_id) continue;
                m_listSuit.Add(allList[i]);
            }
        }
        ClientLog.Instance.LogEx("m_listSuit.cout:" + m_listSuit.Count);
    }
}
