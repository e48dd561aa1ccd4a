/*
 * Marks every note inside the skill's time window as Fever in DynamicSkillDataMgr, skipping notes
 * that already carry another skill's mark. Start covers the whole window, each time extension
 * covers the added span, and end clears the Fever mark again.
 */
using UnityEngine;
using System.Collections.Generic;

public class DynamicSkill_Fever : SkillBase
{
    protected override InputDataType thisSkillSpecialKeyType
    {
        get { return InputDataType.Fever; }
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        Sington<DynamicSkillDataMgr>.Instance.ClearSpecialKeyType(thisSkillSpecialKeyType);
    }

    public override void SkillStart()
    {
        base.SkillStart();
        List<ActiveNoteInputData> dataList = GetDynamicAllKeyBySkillTime();
        GenerateMusicSpecialNote(dataList);
    }

    public override void AddTime(float time)
    {
        base.AddTime(time);
        List<ActiveNoteInputData> list = GetDynamicInputDataByTime(skillEndTime, skillEndTime + time, true);
        GenerateMusicSpecialNote(list);
    }

    /// <summary>
    /// 整个Fever技能都是特殊按键
    /// </summary>
    private void GenerateMusicSpecialNote(List<ActiveNoteInputData> dataList)
    {
        if (null == dataList) 
        { 
            return; 
        }

        foreach (var data in dataList)
        {
            //已经存在的特殊按键不指定特殊技能
            if (InputDataType.Normal == Sington<DynamicSkillDataMgr>.Instance.GetThisNoteType(data) ||
                 InputDataType.SpecialPower == Sington<DynamicSkillDataMgr>.Instance.GetThisNoteType(data))
            {
                // The check compares the whole stored value, so a note holding any other flag, or
                // SpecialPower combined with another flag, is skipped.
                Sington<DynamicSkillDataMgr>.Instance.AddNewSpecialKey(data,thisSkillSpecialKeyType);
            }            
        }
    }
}
