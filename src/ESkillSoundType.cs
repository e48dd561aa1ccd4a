/// <summary>
/// Sound variants for skills: male, female, or global skill.
/// </summary>
public enum ESkillSoundType
{
    Male,
    Female,
    GlobalSkill,
}
