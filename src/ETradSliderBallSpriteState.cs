/// <summary>
/// Three sprite states for the slider ball: normal, lover burst heart, fever skill.
/// </summary>
public enum ETradSliderBallSpriteState
{
    Normal,
    LoverBurstHeart,
    FeverSkill
}
