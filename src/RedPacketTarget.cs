/// <summary>
/// UI binding for one red-packet target choice and its LuckyMoneyType.
/// </summary>
public class RedPacketTarget
{
    public UILabel txtLabel;
    public MonoToScriptParam1Event targetEvt;
    public IxbeLix.LuckyMoneyType moneyType;

    public void Init()
    {



    }
}
