/// <summary>
/// Tutorial interaction kinds with explicit codes 0 to 17; the Dyn and Trd groups interleave, so
/// codes do not follow grouping.
/// </summary>
public enum ETutorialMtualType
{
    NoResponse = 0,
    Click = 1,
    LeftSlide = 2,
    RightSlide = 3,
    Slide = 4,
    DynClick = 5,
    DynSlide = 6,
    DynHold = 7,
    DynSeries = 8,
    DynLink = 9,
    ShowCoverUi = 10,
    TrdEmpty = 11,
    TrdBefore = 12,
    TrdJudge = 13,
    TrdFull = 14,
    DynRound = 15,
    DynClickAfterRound = 16,
    TrdClickAfterJudge = 17,
}
