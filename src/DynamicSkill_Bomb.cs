/*
 * Turns a share of the click notes inside the skill's time window into Bomb notes by marking them
 * in DynamicSkillDataMgr. Start marks notes across the whole window, and each time extension marks
 * notes in the added span. End removes the Bomb mark again. How many notes are picked follows from
 * the skill's Rate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 技能子类——产生炸弹音符 ；产生音符动作 来自一个Action的行为透视
public class DynamicSkill_Bomb : SkillBase
{
    protected override InputDataType thisSkillSpecialKeyType 
    {
        get { return InputDataType.Bomb; }
    }

    public override void SkillStart()
    {
        base.SkillStart();
        List<ActiveNoteInputData> dataList = GetDynamicAllKeyBySkillTime();
        GenerateMusicSpecialNote(dataList);
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        Sington<DynamicSkillDataMgr>.Instance.ClearSpecialKeyType(thisSkillSpecialKeyType);
    }

    public override void AddTime(float time)
    {
        base.AddTime(time);
        List<ActiveNoteInputData> list = GetDynamicInputDataByTime(skillEndTime, skillEndTime + time, true);
        GenerateMusicSpecialNote(list);
    }

    private List<ActiveNoteInputData> FilterAllClickInputList(List<ActiveNoteInputData> data)
    {
        List<ActiveNoteInputData> list = new List<ActiveNoteInputData>();

        if (null != data)
        {
            foreach (var tmpData in data)
            {
                if (null != tmpData && tmpData.eStyle == EActiveInputType.EAIT_Click)
                {
                    list.Add(tmpData);
                }
            }
        }

        return list;
    }

    private void GenerateMusicSpecialNote(List<ActiveNoteInputData> dataList)
    {        
        if (null == skillInfo || null == dataList)
        {
            return ;
        }

        // Rate is read in parts per ten thousand and rounded up: Rate 2500 over 10 notes gives
        // ceil(2.5) = 3. The count is based on all notes in the span, but picks are drawn only
        // from the click subset.
        int needCount = Mathf.CeilToInt(skillInfo.Rate * 0.0001f * dataList.Count);
        List<ActiveNoteInputData> clickList = FilterAllClickInputList(dataList);
        List<int> tmpList = GetDynamicRandomSpecialKeyList(clickList, needCount);
        foreach (var tmp in tmpList)
        {
            // The random helper returns indices into clickList, not into dataList.
            Sington<DynamicSkillDataMgr>.Instance.AddNewSpecialKey(clickList[tmp],thisSkillSpecialKeyType);
        }
    }
}
