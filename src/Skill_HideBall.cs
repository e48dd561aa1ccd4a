/*
 * Hide-ball skill that fades notes by playing their color tween with a delay derived from the
 * skill's Hide value; it listens for the traditional and dynamic event data only between
 * SkillStart and SkillEnd.
 */
using UnityEngine;
using EventClass;

public class Skill_HideBall : SkillBase
{
    public override void SkillStart()
    {
        base.SkillStart();

        //注册事件消息
        Frame.Instance.RegisterEvent<TraditionSkill_HideBallEventData>(TraditionSkillProcess);
        Frame.Instance.RegisterEvent<DynamicSkill_HideBallEventData>(DynamicSkillProcess);
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        //移除事件消息
        Frame.Instance.RemoveEventCallBack<TraditionSkill_HideBallEventData>(TraditionSkillProcess);
        Frame.Instance.RemoveEventCallBack<DynamicSkill_HideBallEventData>(DynamicSkillProcess);
    }

     void DynamicSkillProcess(DynamicSkill_HideBallEventData data)
    {
        if (data == null || data.TColor == null)
        {
            return;
        }

        data.TColor.duration = data.fBeatTime;
        // The delay is the fly time plus scale and center time multiplied by 1 - Hide*0.0001. With
        // fly 1.0, scale 0.2, center 0.3 and Hide 5000, that is 1.0 + 0.5*0.5 = 1.25; Hide 10000
        // starts the fade right after the fly time.
        data.TColor.delay =  data.m_fDynBtnFlyDurationTime + (skillInfo != null ? (1 - skillInfo.Hide * 0.0001f) * (data.m_fDynBtnActiveScaleTime + data.m_fDynBtnActiveCenterTime) : 0f);
        data.TColor.Play(true);
        
    }
   
    /// <summary>
    /// 传统隐球
    /// </summary>
    void TraditionSkillProcess(TraditionSkill_HideBallEventData data)
    {
        if (data == null || data.m_ThumbTWColor == null)
        {
            return;
        }
        data.m_ThumbTWColor.duration = MusicDanceMain.GetInstance().BeatTime;
        // Without skill info the tween keeps whatever delay it had. With Hide 2500 and a frame
        // time of 0.4, the delay is 0.4*0.75*0.75 = 0.225.
        if (skillInfo != null)
        {
            data.m_ThumbTWColor.delay = MusicDanceMain.GetInstance().FrameTime * 0.75f * (1 - skillInfo.Hide * 0.0001f);
        }

        data.m_ThumbTWColor.PlayAndReset(true);

        return;
    }
}
