/*
 * Builds a linked list of key entries for each input point of the traditional-mode song, using
 * byte groups from the server, and marks entries as SpecialPower for personal-trigger skills.
 * AddKeyGroup collects the groups in order. MergeServerInputAndLoaderData walks the song's input
 * sections, pairs the n-th input point with the n-th group and numbers keys across the whole song,
 * so SpecialKeyList indices can be matched. MerageSkillSpecialKey applies the SpecialPower marks
 * once after that merge. Readers then fetch groups by point or in song order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


/// <summary>
/// 普通技能相关的数据.(例如轻型技能和enegry技能,组合技能都有根据这些数据产出特殊按键)
/// </summary>
public class TraditionSkillDataMgr : Sington<TraditionSkillDataMgr>
{
    //本地包含的按键数据
    private Dictionary<TradeInputPoint, List<TraditionSkillInputData>> loaderDataInputGroupDic = new Dictionary<TradeInputPoint, List<TraditionSkillInputData>>();

    //服务器下发的列表
    private List<byte[]> inputDataGroupList = new List<byte[]>();

    //所有需要显示的节拍
    private List<TradeInputPoint> allTradData = new List<TradeInputPoint>();

    //是否已经合并输入数据了
    private bool isMergeInputeData = false;

    //是否已经合并技能数据了
    private bool isMergeSkillData = false;

    public void AddKeyGroup(byte[] inputArray)
    {
        if (null == inputArray)
        {
            // A null group becomes an empty array, so group positions stay aligned with input
            // points; that point gets an empty key list.
            inputArray = new byte[0];
        }

        inputDataGroupList.Add(inputArray);
    }

    public int GetSongInputDataCount()
    {
        return inputDataGroupList.Count;
    }

    public void ClearData()
    {
        inputDataGroupList.Clear();
        loaderDataInputGroupDic.Clear();
        allTradData.Clear();
        // Resetting both flags lets the next merge and skill pass run again.
        isMergeInputeData = false;
        isMergeSkillData = false;
    }

    /// <summary>
    /// 合并数据
    /// </summary>
    public void MergeServerInputAndLoaderData()
    {
        if (null == TraditionMode.Instance.TrdtData)
        {
            return ;
        }

        if (inputDataGroupList.Count == 0)
        {
            return ;
        }

        // Set before the section check, so a song without sections still counts as merged, with
        // empty results.
        isMergeInputeData = true;
        allTradData.Clear();
        loaderDataInputGroupDic.Clear();

        TrdInputData songData = TraditionMode.Instance.TrdtData;
        // Song-wide key counter, matched against SpecialKeyList entries.
        short keyAllIndex = 0;
        int dataGroupIndex = 0;

        if (null == songData.vSection)
        {
            return ;
        }

        for (int i = 0; i < songData.vSection.Length; ++i)
        {
            TradeSectionInfo section = songData.vSection[i];

            if (null == section || null == section.vInput || section.eType != TradeSectionType.TSType_Input)
            {
                continue;
            }

            for (int j = 0; j < section.vInput.Length; ++j)
            {
                TradeInputPoint data = section.vInput[j];
                if (null == data)
                {
                    continue;
                }

                // When there are more input points than groups, the extra point is logged and
                // skipped without consuming a group, so it gets no entry in the map.
                if (dataGroupIndex >= inputDataGroupList.Count)
                {
                    ClientLog.Instance.LogError(string.Format("QXZ-Error:TraditionSkillDataMgr.  dataGroupIndex > inputCount. dgi:{0}  sidx:{1}  iidx:{2}", dataGroupIndex, i, j));
                    continue;
                }

                List<TraditionSkillInputData> inputList = new List<TraditionSkillInputData>(inputDataGroupList[dataGroupIndex].Length);
                TraditionSkillInputData befor = null;
                // tmp is filled now and next is already linked as its successor, then becomes tmp
                // on the following pass. Only the last node keeps next null. Example: bytes [a,b]
                // give node a (befor null, next = node b) and node b (befor = node a, next null).
                TraditionSkillInputData tmp = new TraditionSkillInputData();
                TraditionSkillInputData next = new TraditionSkillInputData() ;
                byte[] groupData = inputDataGroupList[dataGroupIndex];
                for (int index = 0; index < groupData.Length; index++)
                {
                    byte key = groupData[index];
                    tmp.data = key;
                    tmp.befor = befor;
                    // Every node in a group shares this list, so any node can reach its whole
                    // group.
                    tmp.dataList = inputList;
                    if (index != groupData.Length - 1)
                    {
                        tmp.next = next;                        
                    }

                    tmp.type = InputDataType.Normal;

                    //修改个人技能导致的特殊按键
                    if (Sington<SkillSystemManager>.Instance.IsPlayerTrigger()
                            && null != MusicDanceMain.GetInstance().SpecialKeyList && MusicDanceMain.GetInstance().SpecialKeyList.Contains(keyAllIndex))
                    {
                        // Example: index 5 in SpecialKeyList marks the sixth key of the song,
                        // counted across all groups.
                        tmp.type = InputDataType.SpecialPower;
                    }

                    inputList.Add(tmp);

                    befor = tmp;
                    tmp = next;
                    next = new TraditionSkillInputData();
                    ++keyAllIndex;
                }

                allTradData.Add(data);
                // Add throws if the same point object appears twice in the sections.
                loaderDataInputGroupDic.Add(data, inputList);
                ++dataGroupIndex;
            }
        }
    }

    /// <summary>
    /// 合并个人技能和特殊按键的数据
    /// </summary>
    public void MerageSkillSpecialKey()
    {
        if (null == TraditionMode.Instance.TrdtData)
        {
            return;
        }

        // With player trigger on but no special list yet, this returns without setting the done
        // flag, so a later call can still apply the marks.
        if (Sington<SkillSystemManager>.Instance.IsPlayerTrigger()
                 && null == MusicDanceMain.GetInstance().SpecialKeyList)
        {
            return ;
        }

        // Runs only after a merge and at most once per merge.
        if (!isMergeInputeData||isMergeSkillData) 
        {
            return;
        }

        isMergeSkillData = true;

        TrdInputData songData = TraditionMode.Instance.TrdtData;
        // Counting matches the merge walk: points skipped during the merge are missing from the
        // map here, so their keys are left out of both counts.
        short keyAllIndex = 0;

        foreach (var section in songData.vSection)
        {           
            if (null == section||null == section.vInput||section.eType != TradeSectionType.TSType_Input)
            {
                continue;
            }
           
            foreach (var data in section.vInput)
            {
                if(null == data || false == loaderDataInputGroupDic.ContainsKey(data))
                {
                    continue;
                }

                List<TraditionSkillInputData> currentGroupData = loaderDataInputGroupDic[data];
                foreach (var groupData in currentGroupData)
                {
                    if (null == groupData)
                    {
                        continue ;
                    }

                    if(Sington<SkillSystemManager>.Instance.IsPlayerTrigger()
                            && null != MusicDanceMain.GetInstance().SpecialKeyList
                                 && MusicDanceMain.GetInstance().SpecialKeyList.Contains(keyAllIndex))
                    {
                        // Only adds marks; entries already SpecialPower from the merge stay that
                        // way.
                        groupData.type = InputDataType.SpecialPower;
                    }

                    ++keyAllIndex;
                }
            }
        }
    }

    public List<TraditionSkillInputData> GetGroupInputData(TradeInputPoint data,uint keyRevise)
    {
        if (!loaderDataInputGroupDic.ContainsKey(data)) 
        {
            return null;
        }

        // keyRevise drops that many keys from the end of the group. With 5 keys and keyRevise 2,
        // the first 3 are returned; a keyRevise above the count gives an empty list. With 0, the
        // stored list itself is returned rather than a copy.
        if (0 == keyRevise)
        {
            return loaderDataInputGroupDic[data];
        }

        List<TraditionSkillInputData> tmpList = loaderDataInputGroupDic[data];
        if (tmpList.Count >= keyRevise)
        {
            return tmpList.GetRange(0, tmpList.Count - (int)keyRevise);
        }
        else
        {
            return new List<TraditionSkillInputData>();
        }
    }

    public List<TraditionSkillInputData> GetFirstGroupInputData()
    {
        if (allTradData.Count == 0)
        {
            return null;
        }

        TradeInputPoint data = allTradData[0];
        // Each call consumes the next point in song order. The map still keeps the point for
        // GetGroupInputData.
        allTradData.RemoveAt(0);

        if (!loaderDataInputGroupDic.ContainsKey(data))
        {
            return null;
        }

        return loaderDataInputGroupDic[data];
    }

    /// <summary>
    /// 剔除数据中指定类型的按键
    /// </summary>    
    public void ClearSkillKeyByType(InputDataType type)
    {
        // Only exact matches are reset to Normal.
        foreach (var colum in loaderDataInputGroupDic.Values)
        {
            foreach (var key in colum)
            {
                if (null != key && key.type == type)
                {
                    key.type = InputDataType.Normal;
                }
            }
        }
    }
}

/// <summary>
/// One key of a group: its raw byte, its special type, links to the previous and next key, and the
/// list shared by all keys of its group.
/// </summary>
public class TraditionSkillInputData
{
    public byte data;
    public InputDataType type;
    public TraditionSkillInputData befor;
    public TraditionSkillInputData next;

    public List<TraditionSkillInputData> dataList;
}
