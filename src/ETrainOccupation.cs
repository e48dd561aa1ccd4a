/// <summary>
/// Training occupations numbered implicitly: SINGER 0, DANCER 1, MODEL 2.
/// </summary>
public enum ETrainOccupation
{
    SINGER,
    DANCER,
    MODEL,
}
