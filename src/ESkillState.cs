/// <summary>
/// The four states a skill moves through: warning, playing, paused and ended.
/// </summary>
public enum ESkillState
{
    Warning,
    Playing,//技能可用
    Pause,
    End
}
