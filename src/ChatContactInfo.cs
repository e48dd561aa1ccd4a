using System;

/// <summary>
/// One contact of a chat/relation list (friends, attention, close friends, lover, partners, guild
/// company, whispers): who it is, how to show it, whether it is online and whether it has unread
/// lines. Partner contacts are kept between sessions as one text line (SerialToString /
/// ParseFromString) through ConfigDB.
/// </summary>
public class ChatContactInfo : OptListCtrl.OptListItem
{
	public long charId;
	public byte sex;
	public string name = string.Empty;
	public string photo = string.Empty;
	public int iVipHead;
	public int iVipName;
	public int iVipLevel;
	public int iTagId;
	public string szGuildName = string.Empty;
	public int nameColorID;
	public string moodMsg = string.Empty;
	public long guildID;
	public DateTime lastChatDate = DateTime.Now;

	public bool online;
	public bool inRoom;
	public bool newMsg;
	public float newMsgTime;

	public long UniqueId
	{
		get { return charId; }
	}

	private const char SPLITTER = '\t';

	// Contacts with unread lines first, then online ones, then the latest chat, then by id so the
	// order stays the same between refreshes.
	public static Comparison<ChatContactInfo> CompareLimit = delegate (ChatContactInfo a, ChatContactInfo b)
	{
		if (a == null || b == null)
			return (a == null ? 1 : 0) - (b == null ? 1 : 0);
		if (a.newMsg != b.newMsg)
			return a.newMsg ? -1 : 1;
		if (a.online != b.online)
			return a.online ? -1 : 1;
		int ret = b.lastChatDate.CompareTo(a.lastChatDate);
		if (ret != 0)
			return ret;
		return a.charId.CompareTo(b.charId);
	};

	// Fields in a fixed order that ParseFromString reads back by index; the date as ticks.
	public static string SerialToString(ChatContactInfo info)
	{
		if (info == null)
			return string.Empty;
		return string.Join(SPLITTER.ToString(), new string[]
		{
			info.charId.ToString(),
			info.sex.ToString(),
			Clean(info.name),
			Clean(info.photo),
			info.iVipHead.ToString(),
			info.iVipName.ToString(),
			info.iVipLevel.ToString(),
			info.iTagId.ToString(),
			Clean(info.szGuildName),
			info.nameColorID.ToString(),
			Clean(info.moodMsg),
			info.guildID.ToString(),
			info.lastChatDate.Ticks.ToString()
		});
	}

	// A line that is empty or does not have every field gives null.
	public static ChatContactInfo ParseFromString(string data)
	{
		if (string.IsNullOrEmpty(data))
			return null;
		string[] parts = data.Split(SPLITTER);
		if (parts.Length < 13)
			return null;
		ChatContactInfo info = new ChatContactInfo();
		long.TryParse(parts[0], out info.charId);
		byte.TryParse(parts[1], out info.sex);
		info.name = parts[2];
		info.photo = parts[3];
		int.TryParse(parts[4], out info.iVipHead);
		int.TryParse(parts[5], out info.iVipName);
		int.TryParse(parts[6], out info.iVipLevel);
		int.TryParse(parts[7], out info.iTagId);
		info.szGuildName = parts[8];
		int.TryParse(parts[9], out info.nameColorID);
		info.moodMsg = parts[10];
		long.TryParse(parts[11], out info.guildID);
		long ticks;
		if (long.TryParse(parts[12], out ticks) && ticks >= DateTime.MinValue.Ticks && ticks <= DateTime.MaxValue.Ticks)
			info.lastChatDate = new DateTime(ticks);
		return info;
	}

	private static string Clean(string value)
	{
		return string.IsNullOrEmpty(value) ? string.Empty : value.Replace(SPLITTER, ' ');
	}
}
