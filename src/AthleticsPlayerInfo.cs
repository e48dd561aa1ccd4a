/// <summary>
/// Groups one player's UI widgets and character id as public fields, with no behaviour.
/// </summary>
public class AthleticsPlayerInfo
{
    public UnityEngine.GameObject MainObj;
    public UISprite NameBack;
    public UILabel Score;
    public long CharId;
    public VipName vipName;
    public UIPlayerTitle PlayerTitle;
    public UnityEngine.GameObject MotionPos;
}
