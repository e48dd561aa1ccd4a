/// <summary>
/// Two system top table kinds: Base is 0, Switch is 1.
/// </summary>
public enum ESysTopTableType
{
    Base = 0,
    Switch = 1,
}
