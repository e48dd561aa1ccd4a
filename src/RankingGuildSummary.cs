/*
 * Fills one guild ranking row: the guild name with its level suffix, the leader, the ranked value,
 * the member count, and a caption for the value chosen by ranking type. The labels are found by
 * child path in Awake, and any label that is missing is skipped.
 */
using UnityEngine;

[AddComponentMenu("rrmusic/Ranking/RankingGuildSummary")]
public class RankingGuildSummary : MonoBehaviour
{
	private UILabel txtGuildName;

	private UILabel txtLeaderName;

	private UILabel txtValue;

	private UILabel txtMemCount;

	private UILabel txtValueDesc;

	private void Awake()
	{
		this.txtGuildName = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Info1/Label");
		this.txtLeaderName = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Info2/Label");
		this.txtValue = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Info3/Label");
		this.txtMemCount = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Info4/Label");
		this.txtValueDesc = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Info3/Info1");
	}

	public void SetInfo(int level, string guildName, string leaderName, long val, int memCount, ERankingType type)
	{
		// The suffix defaults to empty, so a level with no guild data shows the plain guild name.
		string empty = string.Empty;
		// The caption text comes from this global loader, while the guild suffix comes from
		// DataLoader.GetInstance().
		ClientDataLoader dataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
		BaseGuild baseGuild = DataLoader.GetInstance().GetBaseGuild(level);
		if (baseGuild != null)
		{
			empty = baseGuild.NameSuffix;
		}
		if (null != this.txtGuildName)
		{
			this.txtGuildName.text = guildName + empty;
		}
		if (null != this.txtLeaderName)
		{
			this.txtLeaderName.text = leaderName;
		}
		if (null != this.txtValue)
		{
			this.txtValue.text = val.ToString();
		}
		if (null != this.txtMemCount)
		{
			this.txtMemCount.text = memCount.ToString();
		}
		MESSAGE_ID message_ID;
		// The weekly guild experience ranking gets the weekly caption, and every other type gets
		// the guild experience caption.
		if (type == ERankingType.GuildExpWeek)
		{
			message_ID = MESSAGE_ID.MID_CLICK_WEEK_EXP;
		}
		else
		{
			message_ID = MESSAGE_ID.MID_CLICK_GUILD_EXP;
		}
		if (null != this.txtValueDesc)
		{
			this.txtValueDesc.text = dataLoader.GetMessageTxt(message_ID);
		}
	}
}
