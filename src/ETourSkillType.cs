/// <summary>
/// Tour skill codes start at 1, not 0, running to OPPOSITE_INPUT at 5.
/// </summary>
public enum ETourSkillType
{
    HIDE = 1,
    FEVER = 2,
    TRAP_BOMB = 3,
    SMOKING_BOMB = 4,
    OPPOSITE_INPUT = 5
}
