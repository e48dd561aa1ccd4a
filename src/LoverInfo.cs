/// <summary>
/// Plain data pair of a character id and a name.
/// </summary>
public class LoverInfo
{
    public long charID;

    public string name;
}
