/// <summary>
/// Tutorial button kinds, from NoBtn at 0 to YesNoBtn at 3.
/// </summary>
public enum ETutorialBtnType
{
    NoBtn = 0,
    NextBtn = 1,
    FinishBtn = 2,
    YesNoBtn = 3,
}
