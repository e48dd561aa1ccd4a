using System;
using System.Collections.Generic;

/// <summary>
/// One chat line as the chat lists hold it: who sent it, on which channel, its text or voice key,
/// and the display state the chat panels keep on it (position, height, played, read, reported).
/// Serializable, because the guild and whisper lists are cached to a file with BinaryFormatter.
/// </summary>
[Serializable]
public class ChatMsgRecord
{
	public IxbeLix.PlayerBaseInfo fromPlayer;
	public long fromCharId;
	public long fromAccountId;
	public string fromName = string.Empty;
	public byte fromSex;
	public string fromHeaderIcon = string.Empty;
	public List<int> fromChatFashionIds;
	public long guildId;
	public long TargetCharId;

	public ECHAT_CHANNEL Channel;
	public ECHAT_CHANNEL msgType;
	public string content = string.Empty;
	public string soundNameKey = string.Empty;
	public bool isText = true;
	public bool isGuildRecruit;
	public int SendAutoSpeakerIndex;
	public bool self;

	public bool unread;
	public bool played;
	public bool reported;
	public bool InRoom;

	public bool IsShowing;
	public bool CalcPos;
	public float PosY;
	public float Height;

	// A line the client writes itself (system text, notices); it is never unread.
	public ChatMsgRecord(string name, string content, ECHAT_CHANNEL channel)
	{
		this.fromName = name;
		this.content = content;
		this.Channel = channel;
		this.msgType = channel;
	}

	// A world, room, speaker or guild line from the server; the sender is in FromPlayer.
	public ChatMsgRecord(IxbeLix.SCChatMsg msg, bool unread)
	{
		this.Channel = (ECHAT_CHANNEL)msg.Scope;
		this.msgType = this.Channel;
		this.content = msg.Content;
		this.isGuildRecruit = msg.IsGuildInvite;
		SetSender(msg.FromPlayer);
		this.TargetCharId = this.fromCharId;
		this.self = IsSelf(this.fromCharId);
		this.unread = unread && !this.self;
	}

	// A whisper; its thread is the other player's, so an echo of one's own whisper is filed under
	// the player being talked to.
	public ChatMsgRecord(IxbeLix.SCWhisperMsg msg, bool unread)
	{
		this.Channel = ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER;
		this.msgType = this.Channel;
		this.content = msg.Content;
		this.soundNameKey = msg.SoundNameKey;
		this.isText = string.IsNullOrEmpty(msg.SoundNameKey);
		SetSender(msg.FromPlayer);
		this.fromCharId = msg.FromCharId;
		this.fromAccountId = msg.FromAccountId;
		this.fromName = msg.FromName;
		this.fromSex = msg.FromSex;
		this.fromHeaderIcon = msg.FromHeaderIcon;
		if (msg.FromChatFashionIds != null)
			this.fromChatFashionIds = new List<int>(msg.FromChatFashionIds.Values);
		this.InRoom = msg.IsInRoom;
		this.self = IsSelf(this.fromCharId);
		this.TargetCharId = this.self ? PlayerChat.Instance.CurrChatToCharID : this.fromCharId;
		this.unread = unread && !this.self;
	}

	private void SetSender(IxbeLix.PlayerBaseInfo player)
	{
		this.fromPlayer = player;
		if (player == null)
			return;
		this.fromCharId = player.CharId;
		this.fromName = player.Name;
		this.fromSex = player.Sex;
		this.fromHeaderIcon = player.HeadIcon;
		this.fromChatFashionIds = player.BaseFashionIds != null ? new List<int>(player.BaseFashionIds.Values) : null;
		this.guildId = player.GuildId;
	}

	private static bool IsSelf(long charId)
	{
		return null != PlayerControl.GetInstance().ControlPlayer && charId == PlayerControl.GetInstance().GetControlPlayerCharId();
	}
}
