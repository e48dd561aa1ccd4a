using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 传统炸弹技能: a share of the keys inside the skill time, Rate in 1/10000 of them, becomes bombs.
/// </summary>
public class TraditionSkill_Bomb : SkillBase
{
    protected override InputDataType thisSkillSpecialKeyType
    {
        get { return InputDataType.Bomb; }
    }

    public override void SkillStart()
    {
        base.SkillStart();
        List<TraditionSkillInputData> dataList = GetTraditionAllKeyBySkillTime(0);
        GenerateMusicSpecialNote(dataList);
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        Sington<TraditionSkillDataMgr>.Instance.ClearSkillKeyByType(thisSkillSpecialKeyType);
    }

    public override void AddTime(float time)
    {
        base.AddTime(time);
        List<TraditionSkillInputData> list = GetTraditionDataByTime(skillEndTime, skillEndTime + time, true, 0);
        GenerateMusicSpecialNote(list);
    }

    private void GenerateMusicSpecialNote(List<TraditionSkillInputData> dataList)
    {
        if (null == skillInfo || null == dataList)
        {
            return;
        }

        // Rate is in units of 1/10000: Rate 2500 with 9 keys gives ceil(2.25) = 3 bombs.
        int needCount = Mathf.CeilToInt(skillInfo.Rate * 0.0001f * dataList.Count);
        List<int> tmpList = GetTraditionRandomSpecialKeyList(dataList, needCount);
        foreach (var tmp in tmpList)
        {
            dataList[tmp].type = thisSkillSpecialKeyType;
        }
    }
}
