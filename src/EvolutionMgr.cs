/*
 * Indexes evolution configuration and serves the evolution screen through a lazily created
 * singleton. On first use, every NewEvolve from the loader is grouped by GroupID, then by
 * AvatarType cast to EAvatarParts. The lookup methods map an avatar to a part, leg type and suit
 * type, then filter that index. GetEvolutionAvtData fills the outfit and decoration lists from
 * equipped and bag items, and UpdateEvolutionPanel publishes one of them, so GetEvolutionAvtData
 * has to run first. Send methods build requests for cost preview, evolve and reset; Recv methods
 * cast replies and pass them to events or to the synth UI's evolution panel.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

public class EvolutionMgr
{
    /// <summary>
    /// Selects which item list UpdateEvolutionPanel publishes.
    /// </summary>
    public enum SubTabType
    {
        Avatar = 1,
        Deco = 2
    }

    private static EvolutionMgr m_instance;

    /// <summary>
    /// Holds the last tab passed to UpdateEvolutionPanel.
    /// </summary>
    SubTabType m_evolveType = SubTabType.Avatar;

    /// <summary>
    /// Maps GroupID to part to entries, in the order the loader's dictionary enumerates them; only
    /// ParseEvoConfData fills it.
    /// </summary>
    Dictionary<int, Dictionary<EAvatarParts, List<NewEvolve>>> m_evoConfDic = new Dictionary<int, Dictionary<EAvatarParts, List<NewEvolve>>>();
    /// <summary>
    /// Rebuilt by GetEvolutionAvtData, with equipped items placed before bag items.
    /// </summary>
    List<AvatarItem> m_suitBagItemList = new List<AvatarItem>();
    List<AvatarItem> m_decoBagItemList = new List<AvatarItem>();

    public static EvolutionMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new EvolutionMgr();
            // Parsing happens once, here. A second call to ParseEvoConfData would append every
            // entry again, because the existing lists are never cleared.
            m_instance.ParseEvoConfData();
        }
        return m_instance;
    }

    public Dictionary<int, Dictionary<EAvatarParts, List<NewEvolve>>> GetEvoEffectConfData()
    {
        // Returns the live index itself, so a caller that edits it changes every later lookup.
        return m_evoConfDic;
    }

    //外形数据
    public List<NewEvolve> GetEvoShowIconList(BaseAvatar avtBase)
    {
        // Gathers the level-1 non-special entries for the avatar's mapped part from every group.
        // It adds the level-1 special entries from the avatar's own SpecilEvoID group, then sorts
        // the result with specials first.
        if (avtBase == null) return null;

        EAvatarParts ePart = avtBase.ePart;
        int legType = 0;
        int suitType = 0;

        int specialType = avtBase.SpecilEvoID <= 0 ? 0 : 1;
        // A Leg part stays Leg, with legType 2 for skirts. A skirt Body stays Body with legType 2.
        // Any other item whose AvatarExchange is none of the three listed values is looked up as
        // Body with suitType 1; for example, a Leg skirt maps to (Leg, 2, 0).
        if (ePart == EAvatarParts.Leg)
        {
            if (avtBase.LegType == ELegType.Skirt)
            {
                legType = 2;
            }
        }
        else if (ePart == EAvatarParts.Body && avtBase.LegType == ELegType.Skirt)
        {
            ePart = EAvatarParts.Body;
            legType = 2;
        }
        else if (avtBase.AvatarExchange != EAvatarExchanges.Exchange_Hand_Leg_Stocking_Shoes
            && avtBase.AvatarExchange != EAvatarExchanges.Exchange_Suit
            && avtBase.AvatarExchange != EAvatarExchanges.Exchange_All_No_Hair)
        {
            ePart = EAvatarParts.Body;
            suitType = 1;
        }

        List<NewEvolve> evoList = new List<NewEvolve>();
        foreach (var item in m_evoConfDic.Values)
        {
            evoList.AddRange(GetEvoListByGroup(item, ePart, legType, suitType, 0, 1));
        }

        // Special entries come only from the avatar's own special group, never from other groups.
        if (avtBase.SpecilEvoID > 0 && m_evoConfDic.ContainsKey(avtBase.SpecilEvoID))
        {
            evoList.AddRange(GetEvoListByGroup(m_evoConfDic[avtBase.SpecilEvoID], ePart, legType, suitType, 1, 1));
        }
        evoList.Sort(SortEvoEffectDataList);

        return evoList;
    }

    /// <summary>
    /// Orders by higher SpecilType first, then by ascending ID. For example, (SpecilType 1, ID 9)
    /// sorts before (SpecilType 0, ID 3).
    /// </summary>
    int SortEvoEffectDataList(NewEvolve conf1, NewEvolve conf2)
    {
        if (conf1.SpecilType < conf2.SpecilType) return 1;
        if (conf1.SpecilType > conf2.SpecilType) return -1;

        if (conf1.ID > conf2.ID) return 1;
        if (conf1.ID < conf2.ID) return -1;

        return 0;
    }

    /// <summary>
    /// Keeps entries that match legType, suitType and specialType exactly. An lv of 0 accepts any
    /// level; otherwise Level must equal lv. A missing part or a null list gives an empty list, not
    /// null.
    /// </summary>
    List<NewEvolve> GetEvoListByGroup(Dictionary<EAvatarParts, List<NewEvolve>> partDic, EAvatarParts ePart, int legType, int suitType, int specialType, int lv)
    {
        List<NewEvolve> evoList = new List<NewEvolve>();
        if (partDic != null && partDic.ContainsKey(ePart))
        {
            List<NewEvolve> evos = partDic[ePart];
            if (evos != null)
            {
                for (int i = 0; i < evos.Count; i++)
                {
                    NewEvolve evoData = evos[i];
                    if (evoData != null)
                    {
                        if (evoData.LegType == legType
                            && evoData.SuitType == suitType
                                && evoData.SpecilType == specialType)
                        {
                            if (lv == 0)
                            {
                                evoList.Add(evoData);
                            }
                            else if (evoData.Level == lv)
                            {
                                evoList.Add(evoData);
                            }
                        }
                    }
                }
            }
        }
        return evoList;
    }

    /// <summary>
    /// Uses the same mapping as GetEvoShowIconList, except that Leg items get no skirt handling, so
    /// a Leg skirt keeps legType 0 here. Levels are not filtered.
    /// </summary>
    public List<NewEvolve> GetAvtPartEvoConfList(BaseAvatar avtBase, int effectId, bool isGroupId = false)
    {
        if (avtBase == null) return null;

        EAvatarParts ePart = avtBase.ePart;
        int legType = 0;
        int suitType = 0;
        if (avtBase.ePart == EAvatarParts.Body && avtBase.LegType == ELegType.Skirt)
        {
            ePart = EAvatarParts.Body;
            legType = 2;
        }
        else if (avtBase.AvatarExchange != EAvatarExchanges.Exchange_Hand_Leg_Stocking_Shoes
            && avtBase.AvatarExchange != EAvatarExchanges.Exchange_Suit
                && avtBase.AvatarExchange != EAvatarExchanges.Exchange_All_No_Hair)
        {
            ePart = EAvatarParts.Body;
            suitType = 1;
        }

        int group = 0;
        int specialType = 0;
        // When isGroupId is true, effectId is read as a GroupID and the avatar decides
        // specialType. Otherwise effectId names one entry whose GroupID and SpecilType are used,
        // and an unknown id leaves both at 0.
        if (isGroupId)
        {
            group = effectId;
            specialType = avtBase.SpecilEvoID <= 0 ? 0 : 1;
        }
        else
        {
            NewEvolve conf = DataLoader.GetInstance().GetEvoConf(effectId);
            if (conf != null)
            {
                group = conf.GroupID;
                specialType = conf.SpecilType;
            }
        }

        // Stays empty when the group is absent; the method returns null only for a null avatar.
        List<NewEvolve> evoList = new List<NewEvolve>();

        if (m_evoConfDic.ContainsKey(group))
        {
            Dictionary<EAvatarParts, List<NewEvolve>> evoParts = m_evoConfDic[group];
            List<NewEvolve> evo = GetEvoListByGroup(evoParts, ePart, legType, suitType, specialType, 0);
            if (evo != null && evo.Count > 0)
            {
                evoList.AddRange(evo);
            }
        }

        return evoList;
    }

    /// <summary>
    /// Picks the highest-level entry in the avatar's group that does not exceed EvoLevelMax. For
    /// example, levels 1, 2 and 3 with a maximum of 2 give the level-2 entry.
    /// </summary>
    public NewEvolve GetMaxEvoLv(BaseAvatar avtBase, int specilEvoID)
    {
        List<NewEvolve> evoList = GetAvtPartEvoConfList(avtBase, specilEvoID, true);
        NewEvolve maxEvoData = null;
        // Starting from 0 means an entry with Level 0 or below is never chosen, and among equal
        // levels the first one found wins.
        int evoLevel = 0;
        for (int i = 0; i < evoList.Count; i++)
        {
            if (evoList[i] != null)
            {
                if (evoList[i].Level > evoLevel && evoList[i].Level <= avtBase.EvoLevelMax)
                {
                    maxEvoData = evoList[i];
                    evoLevel = evoList[i].Level;
                }
            }
        }
        return maxEvoData;
    }

    /// <summary>
    /// Finds the entry of level evoLv in the group of the given effect entry, returning the first
    /// match in index order, or null if there is none.
    /// </summary>
    public NewEvolve GetAvtEvoLvConf(BaseAvatar avtBase, int effectId, int evoLv)
    {
        List<NewEvolve> evoList = GetAvtPartEvoConfList(avtBase, effectId);

        if (evoList != null)
        {
            for (int i = 0; i < evoList.Count; i++)
            {
                NewEvolve evoConf = evoList[i];
                if (evoConf != null && evoConf.Level == evoLv)
                {
                    return evoConf;
                }
            }
        }


        return null;
    }

    public void ParseEvoConfData()
    {
        // If the loader has no evolution map or no NewEvolve table, the index stays empty and
        // every lookup returns empty lists.
        if (DataLoader.GetInstance().m_evolutionConfMap != null)
        {
            if (DataLoader.GetInstance().m_evolutionConfMap.VNewEvolve != null)
            {
                Dictionary<int, NewEvolve> evoDic = DataLoader.GetInstance().m_evolutionConfMap.VNewEvolve;
                foreach (NewEvolve conf in evoDic.Values)
                {
                    if (!m_evoConfDic.ContainsKey(conf.GroupID))
                    {
                        m_evoConfDic[conf.GroupID] = new Dictionary<EAvatarParts, List<NewEvolve>>();
                    }

                    if (!m_evoConfDic[conf.GroupID].ContainsKey((EAvatarParts)conf.AvatarType))
                    {
                        m_evoConfDic[conf.GroupID][(EAvatarParts)conf.AvatarType] = new List<NewEvolve>();
                    }

                    m_evoConfDic[conf.GroupID][(EAvatarParts)conf.AvatarType].Add(conf);
                }
            }
        }
    }

    /// <summary>
    /// Equipped items are added first, with null slots skipped, then bag items.
    /// </summary>
    public void GetEvolutionAvtData()
    {
        m_suitBagItemList.Clear();
        m_decoBagItemList.Clear();

        List<AvatarItem> equipAvatar = new List<AvatarItem>();
        AvatarItem[] equipList = Bag.Instance.EquipsAvatar;
        for (int i = 0; i < equipList.Length; i++)
        {
            AvatarItem eItem = equipList[i];
            if (eItem != null)
            {
                equipAvatar.Add(eItem);
            }
        }

        SetEvolveData(equipAvatar);

        List<AvatarItem> avatarList = Bag.Instance.AvatarItemList;
        SetEvolveData(avatarList);
    }

    /// <summary>
    /// Keeps only items that have a base, an EvoLevelMax above 0, and are not overdue.
    /// </summary>
    void SetEvolveData(List<AvatarItem> avtItemList)
    {
        foreach (var avtItem in avtItemList)
        {
            if (avtItem.AvatarBase == null)
            {
                continue;
            }
            bool overdue = Bag.Instance.CheckOverdue(avtItem);
            bool evolvale = avtItem.AvatarBase.EvoLevelMax > 0 ? true : false;
            if (evolvale && !overdue)
            {
                // Parts below Hair go to the outfit tab. Parts between Suit and Max, exclusive, go
                // to the decoration tab. Hair through AttachBegin are left out.
                if ((int)avtItem.AvatarBase.ePart < (int)EAvatarParts.Hair)
                {
                    m_suitBagItemList.Add(avtItem);
                }
                else if ((int)avtItem.AvatarBase.ePart > (int)EAvatarParts.AttachBegin
                    && (int)avtItem.AvatarBase.ePart < (int)EAvatarParts.Max)
                {
                    m_decoBagItemList.Add(avtItem);
                }
            }
        }
    }

    /// <summary>
    /// 进阶页面
    /// </summary>
    public void UpdateEvolutionPanel(SubTabType type)
    {
        // Any tab value other than Avatar or Deco is recorded but fires no event.
        m_evolveType = type;
        if (type == EvolutionMgr.SubTabType.Avatar)
        {
            EventMgr.Instance.FireEvent(EEventType.Synth_Update_EvolutionAvtList,m_suitBagItemList);
        }
        else if( type == EvolutionMgr.SubTabType.Deco)
        {
            EventMgr.Instance.FireEvent(EEventType.Synth_Update_EvolutionAvtList, m_decoBagItemList);
        }
    }

    public void ResetAvt()
    {
        GUISynth evolveUI = DynamicUI.GetInstance().SynthUI;
        // Does nothing if the synth UI or its evolution panel is absent.
        if (evolveUI != null && evolveUI.evolutionPanel != null)
        {
            evolveUI.evolutionPanel.ResetAvt();
        }
    }

    /// <summary>
    /// Clears only the item lists, so the parsed index and the singleton stay in place for later
    /// calls.
    /// </summary>
    public void Destroy()
    {
        m_suitBagItemList.Clear();
        m_decoBagItemList.Clear();
    }


    public void Dispose()
    {
    }

    /// <summary>
    /// 发送进阶消耗预览协议
    /// </summary>
    public void Send_CSEvolveCostPreView(long instanceId, int effectId)
    {
        // The request carries the item instance and the target effect id.
        CSEvolveCostPreView cbk = new CSEvolveCostPreView();
        {
            cbk.InstanceId = instanceId;
            cbk.EffectId = effectId;
        };

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cbk);
    }

    /// <summary>
    /// 接收进阶消耗预览协议
    /// </summary>
    public void Recv_SCEvolveCostPreView(Thrift.Protocol.TBase _msg)
    {
        // The cast throws InvalidCastException if any other message type arrives, and the message
        // is passed to event listeners as it is.
        IxbeLix.SCEvolveCostPreView msg = (IxbeLix.SCEvolveCostPreView)_msg;

        EventMgr.Instance.FireEvent(EEventType.Synth_Update_EvolutionCost, msg);
    }

    /// <summary>
    /// 发送进阶
    /// </summary>
    public void Send_CSReqEvolveItem(long instanceId, AvatarDiyEquipSpecialEffects evoDIYData)
    {
        // The request sends the chosen effect data together with the item instance.
        CSReqEvolveItem cbk = new CSReqEvolveItem();
        {
            cbk.ValidTimeType = 4;
            cbk.InstanceId = instanceId;
            cbk.Effects = evoDIYData;
        };

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cbk);
    }

    /// <summary>
    /// 接收进阶成功
    /// </summary>
    public void Recv_SCEvolveItemSucc(Thrift.Protocol.TBase _msg)
    {
        // The success handler runs only while the synth UI exists.
        IxbeLix.SCEvolveItemSucc msg = (IxbeLix.SCEvolveItemSucc)_msg;

        GUISynth evolveUI = DynamicUI.GetInstance().SynthUI;
        if (evolveUI != null)
        {
            evolveUI.evolutionPanel.EvolveSuccessHandler();
        }

        // Tracking is reported only when the version check passes.
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.SYNTH_EVOLUTION);
        }
    }

    /// <summary>
    /// 发送重置预览请求
    /// </summary>
    public void Send_CSReqEvolveResetPreView(long instanceId)
    {
        // Asks for the reset preview of one item instance.
        CSReqEvolveResetPreView cbk = new CSReqEvolveResetPreView();
        {
            cbk.InstanceId = instanceId;
        };

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cbk);
    }

    /// <summary>
    /// 接收重置预览协议回复
    /// </summary>
    public void Recv_SCReqEvolveResetPreView(Thrift.Protocol.TBase _msg)
    {
        // The reply goes to listeners of the reset material list event.
        IxbeLix.SCReqEvolveResetPreView msg = (IxbeLix.SCReqEvolveResetPreView)_msg;

        EventMgr.Instance.FireEvent(EEventType.Synth_UpDate_Evolution_ResetMaterialList, msg);
    }

    /// <summary>
    /// 发送重置请求
    /// </summary>
    public void Send_CSReqEvolveReset(long instanceId)
    {
        // Requests the actual reset of one item instance.
        CSReqEvolveReset cbk = new CSReqEvolveReset();
        {
            cbk.InstanceId = instanceId;
        };

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cbk);
    }

    /// <summary>
    /// 接收重置成功协议
    /// </summary>
    public void Recv_SCEvolveResetSucc(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCEvolveResetSucc msg = (IxbeLix.SCEvolveResetSucc)_msg;

        // The reset success handler runs only while the synth UI exists.
        GUISynth evolveUI = DynamicUI.GetInstance().SynthUI;
        if (evolveUI != null)
        {
            evolveUI.evolutionPanel.EvolveResetSuccess();
        }
    }
}
