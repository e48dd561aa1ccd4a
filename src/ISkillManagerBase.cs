/// <summary>
/// Skill manager contract: in-use flag, update, trigger, dance end, pause or continue, and lookup
/// by type.
/// </summary>
public interface ISkillManagerBase
{
    bool isUsing { get; set; }
    void Update();
    void SkillTrigger();
    void DanceEnd();
    TourSkill GetSkillInfoByType(ETourSkillType skillType);
    void PauseOrContinueSkill(bool isPlay);
}
