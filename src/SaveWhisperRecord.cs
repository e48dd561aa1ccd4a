using System.Collections.Generic;

/// <summary>
/// The whisper lines exchanged with one player, and when the last one arrived.
/// </summary>
public class SaveWhisperRecord
{
	public long charId;
	public float lastRecvTime;
	public List<ChatMsgRecord> listChatMsgRecord = new List<ChatMsgRecord>();

	public SaveWhisperRecord(long charId)
	{
		this.charId = charId;
	}
}
