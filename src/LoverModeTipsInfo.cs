/// <summary>
/// Payload for a lover-mode tip: its text and duration.
/// </summary>
public class LoverModeTipsInfo
{
    public int durationTime;
    public string strInfo;
}
