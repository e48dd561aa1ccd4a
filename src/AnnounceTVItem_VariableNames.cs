/// <summary>
/// Export names of the announcement list entry's widgets, as AnnounceTVItem_UIData matches them.
/// </summary>
public class AnnounceTVItem_VariableNames
{
	/// <summary>
	/// Each value is its field's name without the Name suffix, in the same case, such as CDTag for
	/// CDTagName.
	/// </summary>
	public static readonly string awardPerLabelName = "awardPerLabel";
	/// <summary>
	/// Because these are static readonly rather than const, the strings are read at run time
	/// instead of being copied into compiled callers.
	/// </summary>
	public static readonly string awardPerStateName = "awardPerState";
	public static readonly string CDTagName = "CDTag";
	public static readonly string cdTimeLabelName = "cdTimeLabel";
	public static readonly string nameLabelName = "nameLabel";
	public static readonly string playingTagName = "playingTag";
	public static readonly string symbolLabelName = "symbolLabel";
	public static readonly string symbolStateName = "symbolState";
	public static readonly string TVBossTogName = "TVBossTog";
	public static readonly string TVIconName = "TVIcon";
	public static readonly string TVItemCopyName = "TVItemCopy";
	public static readonly string TVMonoEvtName = "TVMonoEvt";
}
