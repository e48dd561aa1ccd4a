/// <summary>
/// The player chosen as a gift target: who, their guild and name, and the price of the gift.
/// </summary>
public class SelectTargetPlayerInfo
{
	public long charID;
	public long guildID;
	public string name;
	public int totalPrice;
}
