/*
 * Holds one avatar item as a template ID plus references to its color and effect data, and builds
 * these records from items or info lists. CreateInstance maps a list into a fixed 52-slot array
 * indexed by the part the data loader reports for each template, and slots it does not fill stay
 * empty records with ID 0. CreateInstanceByList keeps list order instead. The Set overloads
 * overwrite fields in place.
 */
using System.Collections.Generic;
using UnityEngine;


public class AvatarEquip
{
    public int nAvatarID;

    public IxbeLix.AvatarDiyArea colorDiyData;

    public IxbeLix.AvatarDiyEquipSpecialEffects evolutionData;

    public AvatarEquip()
    {
    }

    public AvatarEquip(int nID, IxbeLix.AvatarDiyArea diyData, IxbeLix.AvatarDiyEquipSpecialEffects evoData)
    {
        nAvatarID = nID;
        colorDiyData = diyData;
        evolutionData = evoData;
    }

    /// <summary>
    /// Leaves evolutionData as it was, so a reused record keeps its old effect data unless it was
    /// cleared first.
    /// </summary>
    public void Set(int nID, IxbeLix.AvatarDiyArea diyData = null)
    {
        nAvatarID = nID;
        colorDiyData = diyData;
    }

    /// <summary>
    /// Copies references, so both records then share the same data objects.
    /// </summary>
    public void Set(AvatarEquip equip)
    {
        nAvatarID = equip.nAvatarID;
        colorDiyData = equip.colorDiyData;
        evolutionData = equip.evolutionData;
    }

    /// <summary>
    /// A null item leaves the record unchanged rather than clearing it.
    /// </summary>
    public void Set(AvatarItem item)
    {
        if (item == null)
        {
            return;
        }
        nAvatarID = item.ItemTableID;
        colorDiyData = item.colorDiyData;
        evolutionData = item.evoDiyData;
    }

    public void Set(IxbeLix.AvatarInfo pInfo)
    {
        if (null == pInfo)
        {
            return ;
        }

        nAvatarID = pInfo.TemplateId;
        colorDiyData = pInfo.DiyAreas;
        evolutionData = pInfo.DiyEffects;
    }

    public void Clear()
    {
        nAvatarID = 0;
        colorDiyData = null;
        evolutionData = null;
    }

    public static AvatarEquip[] CreateInstance(int count)
    {
        AvatarEquip[] avatarEquip = new AvatarEquip[count];
        for (int idx = 0; idx < count; idx++)
        {
            avatarEquip[idx] = new AvatarEquip();
        }
        return avatarEquip;
    }

    public static AvatarEquip[] CreateInstance(List<IxbeLix.AvatarInfo> avatarList)
    {
        AvatarEquip[] avatarEquip = CreateInstance(52);

        if (null != avatarList)
        {
            for (int idx = 0; idx < avatarList.Count; idx++)
            {
                if (null == avatarList[idx])
                {
                    continue;
                }
                int nTemplateID = avatarList[idx].TemplateId;
                BaseAvatar pBaseAvatar = DataLoader.GetInstance().GetBaseAvatar(nTemplateID);
                if (null == pBaseAvatar)
                {
                    continue;
                }
                // If two infos map to one part, only the later one is kept; templates without a
                // base entry are skipped.
                avatarEquip[(int)pBaseAvatar.ePart].Set(avatarList[idx]);
            }
        }

        return avatarEquip;
    }

    public static List<AvatarEquip> CreateInstanceByList(List<IxbeLix.AvatarInfo> avatarList)
    {
        // Null input yields null rather than an empty list.
        if (null == avatarList)
        {
            return null;
        }

        List<AvatarEquip> newList = new List<AvatarEquip>();
        for (int idx = 0; idx < avatarList.Count; idx++)
        {
            if (null == avatarList[idx])
            {
                continue;
            }
            AvatarEquip pEquip = new AvatarEquip();
            pEquip.Set(avatarList[idx]);
            newList.Add(pEquip);
        }
        return newList;
    }
}
