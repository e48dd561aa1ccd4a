/// <summary>
/// Task categories numbered from MAIN at 0; NONE comes last, at 5.
/// </summary>
public enum ETaskType
{
    MAIN = 0,
    DAILY,
    RANDOM,
    ANNOUNCE,
    SOCIAL,
    NONE,
}
