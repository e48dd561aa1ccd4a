using System.Collections.Generic;

/// <summary>
/// 传统Fever技能: every key inside the skill time becomes a Fever key.
/// </summary>
public class TraditionSkill_Fever : SkillBase
{
    protected override InputDataType thisSkillSpecialKeyType
    {
        get { return InputDataType.Fever; }
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        Sington<TraditionSkillDataMgr>.Instance.ClearSkillKeyByType(thisSkillSpecialKeyType);
    }

    public override void SkillStart()
    {
        base.SkillStart();
        List<TraditionSkillInputData> dataList = GetTraditionAllKeyBySkillTime(0);
        GenerateMusicSpecialNote(dataList);
    }

    public override void AddTime(float time)
    {
        base.AddTime(time);
        List<TraditionSkillInputData> list = GetTraditionDataByTime(skillEndTime, skillEndTime + time, true, 0);
        GenerateMusicSpecialNote(list);
    }

    /// <summary>
    /// Keys that already carry another skill's mark keep it; normal and special-power keys become
    /// Fever keys.
    /// </summary>
    private void GenerateMusicSpecialNote(List<TraditionSkillInputData> dataList)
    {
        if (null == dataList)
        {
            return;
        }

        foreach (var data in dataList)
        {
            if (null != data && (InputDataType.Normal == data.type || InputDataType.SpecialPower == data.type))
            {
                data.type = thisSkillSpecialKeyType;
            }
        }
    }
}
