/// <summary>
/// One lover effect shown between two dancers: the pair (by character id and by player), the
/// effect id and its loversavatar row. LoverEffect places the effect only once every part is set.
/// </summary>
public class LoverEffectData
{
	public long leftCharID;
	public long rightCharID;
	public DancePlayer left;
	public DancePlayer right;
	public int effectID;
	public LoversAvatar effectInfo;

	public bool CheckDataIsFull()
	{
		return null != left && null != right && null != effectInfo;
	}
}
