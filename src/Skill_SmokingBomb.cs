/// <summary>
/// Covers the note area with smoke while the skill runs; GUIAthleticsPublic shows and removes the
/// smoke effect on the Athletics_TourSkillSmoke event.
/// </summary>
public class Skill_SmokingBomb : SkillBase
{
    public override void SkillStart()
    {
        base.SkillStart();
        EventMgr.Instance.FireEvent(EEventType.Athletics_TourSkillSmoke, true);
    }

    public override void SkillEnd()
    {
        base.SkillEnd();
        EventMgr.Instance.FireEvent(EEventType.Athletics_TourSkillSmoke, false);
    }
}
