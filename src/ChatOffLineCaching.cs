/*
 * Keeps a capped, per-character copy of whisper and guild chat on disk between sessions. Saving
 * trims the list to the newest configured number of records and writes it with BinaryFormatter to
 * a file named from the channel and character ID. Reading deserializes that same file back. For
 * the guild channel, the guild ID at save time is stored in ConfigDB. A later check compares it
 * with the current guild and, when they differ, deletes the guild files and the in-memory guild
 * messages.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class ChatOffLineCaching {
    private static ChatOffLineCaching m_Instance = null;
    /// <summary>
    /// Cap on saved records per channel; the value 10 also serves as the marker that GetInstance
    /// checks before loading the configured cap.
    /// </summary>
    private static int chatSaveCount = 10;
    private string chatGuildKey;
    private string m_guildId; //guildid must get from playercontrol, guildinfo not exist when login in once

    /// <summary>
    /// Reads the guild ID from the controlled player only while the cached value is empty; once
    /// set, nothing in this class refreshes it. Returns null when there is no cached value and no
    /// controlled player.
    /// </summary>
    public string GetMyGuildID() {
        if (string.IsNullOrEmpty(m_guildId)) {
            ControlPlayer controlPlayer = PlayerControl.GetInstance().ControlPlayer;
            if (controlPlayer != null) {
                m_guildId = controlPlayer.GuildId.ToString();
            }
        }
        return m_guildId;
    }

    public static ChatOffLineCaching GetInstance() {
        if (m_Instance == null) {
            m_Instance = new ChatOffLineCaching();
        }
        // While the cap still equals 10, every call retries the config lookup, so a missing config
        // or a configured value of 10 keeps it re-reading.
        if (chatSaveCount == 10) {
            NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
            if (baseCfg != null && baseCfg.ChatCfg != null) {
                chatSaveCount = baseCfg.ChatCfg.OfflineChatSaveNumber;
            }
        }
        return m_Instance;
    }
    /// <summary>
    /// save to file
    /// </summary>
    /// <param name="channel"></param>
    /// <param name="recodeList"></param>
    public void SaveChatOffLineCachingDataToClientConfigDB(ECHAT_CHANNEL channel, List<ChatMsgRecord> recodeList) {
        if (recodeList == null || recodeList.Count == 0) return;

        List<ChatMsgRecord> chatSaveList = new List<ChatMsgRecord>();
        // Keeps only the newest chatSaveCount records and drops null entries; e.g. 25 records with
        // a cap of 10 copy indexes 15 to 24. A list at or under the cap is saved as is, nulls
        // included.
        if (recodeList.Count > chatSaveCount) {
            for (int i = recodeList.Count - chatSaveCount; i < recodeList.Count; i++) {
                if (i >= 0 && i < recodeList.Count) {
                    ChatMsgRecord item = recodeList[i];
                    if (item == null) continue;
                    chatSaveList.Add(item);
                }
            }
        }
        else {
            chatSaveList = recodeList;
        }

        // The trimmed list ends up empty when every kept record was null or the cap is zero or
        // below, and then nothing is written.
        if (chatSaveList.Count == 0) return;

        FileStream fs = null;
        try {
            string filename = GetSavePath(channel);
            // FileMode.Create replaces any earlier file for this channel and character, so each
            // save overwrites rather than appends.
            fs = FileIO.Instance.Open(filename, FileMode.Create);
            // Returning here also skips recording the guild ID below.
            if (fs == null) {
                return;
            }
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, chatSaveList);
        }
        catch (Exception e) {
            ClientLog.Instance.LogErrorEx(e.ToString());
        }
        if (fs != null) {
            FileIO.Instance.Close(fs);
        }
        // Records which guild the saved file belongs to, for ClearGuildOffLineOnGuildChange to
        // compare against.
        if (channel == ECHAT_CHANNEL.CHAT_CHANNEL_GUILD) {
            ConfigDB.SaveGuildChatOfflineID(GetMyGuildID());
        }
    }

    /// <summary>
    /// Returns an empty list when the file is missing or empty, or when reading or deserializing
    /// throws; errors are only logged.
    /// </summary>
    public List<ChatMsgRecord> ReadChatOffLineCachingDataFromConfigDB(ECHAT_CHANNEL channel) {
        List<ChatMsgRecord> recodeList = new List<ChatMsgRecord>();
        try {
            string fileName = GetSavePath(channel);
            if (File.Exists(fileName)) {
                byte[] data = FileIO.Instance.ReadFromFile(fileName);
                if (data != null && data.Length > 0) {
                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream(data);
                    recodeList = (List<ChatMsgRecord>)bf.Deserialize(stream);
                }
            }
        }
        catch (Exception e) {
            ClientLog.Instance.LogError(e.ToString());
        }


        return recodeList;
    }

    //In the same mypc who login different account, local offlineChat need discard
    public void ClearGuildOffLineOnGuildChange() {
        //record the offline guildid
        string guildidoffline = ConfigDB.ReadGuildChatOfflineID();
        // No stored ID, or a stored "0", leaves nothing to compare, so the cached guild chat is
        // kept.
        if (string.IsNullOrEmpty(guildidoffline) || guildidoffline == "0") {
            return;
        }

        //if( guildid changed )
        if (guildidoffline != GetMyGuildID()) {
            ClearGuildMsgAndBuff();
        }
    }

    public void ClearGuildMsgAndBuff() {
        ClearLocalChatOffLineCachingData(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD);

        PlayerChat.Instance.ClearGuildMsg();
        PlayerChat.Instance.UpdateCurrChannelMsg(false);
        PlayerChat.Instance.UpdateCurrentTypeChat();
    }

    public void ClearLocalChatOffLineCachingData(ECHAT_CHANNEL channel) {
        try {
            string path = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);

            if (Directory.Exists(path)) {
                // The wildcard covers the character ID part of the name built in GetSavePath, so
                // this channel's files for every character on the device are deleted, not only the
                // current one's.
                string[] fileArray = Directory.GetFiles(path, "ChatRecord" + GetChannelName(channel) + "*.bytes");
                if (fileArray == null || fileArray.Length <= 0) {
                    return;
                }

                for (int i = 0; i < fileArray.Length; i++) {
                    string fileName = fileArray[i];
                    if (File.Exists(fileName)) {
                        File.Delete(fileName);
                    }
                }
            }
        }
        catch (Exception e) {
            ClientLog.Instance.LogErrorEx(e.ToString());
        }
    }


    long GetPlayerCharID() {
        if (PlayerControl.GetInstance().ControlPlayer != null) {
            return PlayerControl.GetInstance().ControlPlayer.CharId;
        }
        // With no controlled player the ID is 0, so the name becomes, e.g.,
        // ChatRecord_guild_0.bytes.
        return 0;
    }


    string GetSavePath(ECHAT_CHANNEL channel) {
        string path = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
        // E.g. the guild channel and character 12345 give <dir>/ChatRecord_guild_12345.bytes.
        string identifier = path + "/ChatRecord" + GetChannelName(channel) + GetPlayerCharID() + ".bytes";
        return identifier;
    }

    string GetChannelName(ECHAT_CHANNEL channel) {
        // Every channel other than whisper and guild maps to "0".
        string channelName = "0";
        switch (channel) {
            case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                channelName = "_whisper_";
                break;
            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                channelName = "_guild_";
                break;
        }

        return channelName;
    }
}
