/*
 * Keeps a map from active-mode notes to special-note flags, which skill classes fill while a skill
 * runs and read back to classify each note. Flags added to the same note are combined with bitwise
 * OR, so one note can carry several skill marks at once. ClearSpecialKeyType later strips one
 * type: it deletes notes left with only that flag and masks the flag off the rest. A note absent
 * from the map reads as Normal.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 特殊技能相关的数据,不走配置文件.直接动态指定特殊按键
/// </summary>
public class DynamicSkillDataMgr : Sington<DynamicSkillDataMgr>
{
    /// <summary>
    /// Keyed by the note data object itself, so lookups rely on ActiveNoteInputData's equality. An
    /// entry exists only for notes that were given at least one special type.
    /// </summary>
    private Dictionary<ActiveNoteInputData, InputDataType> specialKeyDic = new Dictionary<ActiveNoteInputData, InputDataType>();

    public void AddNewSpecialKey(ActiveNoteInputData key,InputDataType type)
    {
        if (null == specialKeyDic)
        {
            return;
        }

        if (specialKeyDic.ContainsKey(key))
        {
            // Merges the new flag into the stored value instead of overwriting it, so a mark from
            // an earlier skill survives.
            specialKeyDic[key] = specialKeyDic[key] | type;
        }
        else
        {
            specialKeyDic[key] = type;
        }       
    }

    public InputDataType GetThisNoteType(ActiveNoteInputData data)
    {
        if (null!= specialKeyDic &&specialKeyDic.ContainsKey(data))
        {
            return specialKeyDic[data];
        }

        // Notes that were never marked report Normal rather than failing.
        return InputDataType.Normal;
    }

    /// <summary>
    /// 删除指定按键.(主要是给动感技能发现其他技能的产生的按键,需要清除掉已经经过的其他技能产出的特殊音符,否则会影响分数) 
    /// </summary>    
    public void RemoveKey(ActiveNoteInputData data)
    {
        if (null != specialKeyDic)
        {
            specialKeyDic.Remove(data);
        }
    }

    /// <summary>
    /// 清除器指定类型的按键
    /// </summary>    
    public void ClearSpecialKeyType(InputDataType type)
    {
        if (null != specialKeyDic)
        {
            // Keys are gathered first and changed after the loop, because changing a Dictionary
            // while enumerating it throws.
            List<ActiveNoteInputData> removeList = new List<ActiveNoteInputData>();
            List<ActiveNoteInputData> needRedutList = new List<ActiveNoteInputData>();

            foreach (var tmp in specialKeyDic)
            {
                // An exact match means this type is the note's only flag, so the entry is deleted.
                // A value that merely contains the type, for example Bomb combined with Fever when
                // Fever is cleared, keeps its other flags and is masked below.
                if (tmp.Value == type)
                {
                    removeList.Add(tmp.Key);
                }
                else if ((tmp.Value & type) == type)
                {
                    needRedutList.Add(tmp.Key);
                }
            }

            foreach (var key in removeList)
            {
                specialKeyDic.Remove(key);
            }

            foreach (var key in needRedutList)
            {
                specialKeyDic[key] = specialKeyDic[key] & (~type);
            }


            // Only whole-entry removals are logged, not masked entries.
            if (removeList.Count > 0) 
            {
                ClientLog.Instance.LogError("在技能结束时，清除过动感特殊按键，但这是不应该的。类型： " + type + "  Count :" + removeList.Count);
            }
        }
    }

    public void ClearData()
    {
        if (null != specialKeyDic)
        {
            specialKeyDic.Clear();
        }
    }
}
