/*
 * Caches each game account's invitable Facebook friends in one local binary file keyed by account
 * id, through the FBPlayerCacheInfo singleton. SaveInvitableFriends puts the current account's
 * list into an in-memory dictionary and writes the whole dictionary. ReadCachedInvitableFriends
 * reloads the whole dictionary and returns the current account's list. The file is deleted once
 * its creation date is no longer today. InviteInfo is the stored record and converts to and from
 * RalvilorFacebookFriendInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

#region 交友名片缓存
/// <summary>
/// 公会详情的角色信息
/// </summary>
[Serializable]
public class InviteInfo
{
    public string fbId; /**玩家fb id*/
    public string headIconUrl; /**头像*/
    public string name; /**玩家名称*/
    public bool isInvited; //是否已经邀请

    public InviteInfo()
    {
    }

    /// <summary>
    /// Copies the id, name and icon; isInvited starts false.
    /// </summary>
    public InviteInfo(RalvilorFacebookFriendInfo fbInfo)
    {
        this.fbId = fbInfo.ralvilor_fbid;
        this.name = fbInfo.ralvilor_fb_name;
        this.headIconUrl = fbInfo.ralvilor_fb_icon_uri;
    }
    #region 本地限定

    /// <summary>
    /// 转换成fb的数据结构
    /// </summary>
    /// <returns>The to fa ce book info.</returns>
    public RalvilorFacebookFriendInfo ToFaceBookInfo()
    {
        // Only the id, name and icon are copied back; isInvited is dropped.
        RalvilorFacebookFriendInfo fbInfo = new RalvilorFacebookFriendInfo();
        fbInfo.ralvilor_fbid = this.fbId;
        fbInfo.ralvilor_fb_name = this.name;
        fbInfo.ralvilor_fb_icon_uri = this.headIconUrl;
        return fbInfo;
    }
    #endregion
}

/// <summary>
/// FB玩家缓存信息 缓存在本地
/// </summary>
public class FBPlayerCacheInfo
{
    static FBPlayerCacheInfo _instance;
    string szDir;
    /// <summary>
    /// Path of the cache file; save, read and clear all use it.
    /// </summary>
    string szFullName;
    //所有角色列表
    Dictionary<long, List<InviteInfo>> userInviteInfoList;
    public static FBPlayerCacheInfo GetInstance()
    {
        if (_instance == null)
        {
            _instance = new FBPlayerCacheInfo();
        }
        return _instance;
    }
    public void SaveInvitableFriends(List<InviteInfo> invitableFriends)
    {
        long PlayerAccountID = ControlPlayer.PlayerAccountId;
        // With no logged-in account (id 0), nothing is cached.
        if (PlayerAccountID == 0)
            return;
        if (invitableFriends == null)
            return;
        if (userInviteInfoList == null)
            userInviteInfoList = new Dictionary<long, List<InviteInfo>>();

        // The caller's list is stored by reference, so its later changes show in memory but reach
        // disk only on the next save.
        if (!userInviteInfoList.ContainsKey(PlayerAccountID))
        {
            userInviteInfoList.Add(PlayerAccountID, invitableFriends);
        }
        else
        {
            userInviteInfoList[PlayerAccountID] = invitableFriends;
        }
        // Every account in the dictionary is rewritten. OpenOrCreate does not truncate, so a
        // shorter write leaves old bytes after it, which the reader skips because it reads only
        // counted entries. An existing file keeps its creation time.
        using (FileStream fs = FileIO.Instance.Open(szFullName, FileMode.OpenOrCreate))
        {
            BinaryWriter writer = new BinaryWriter(fs);
            //写入磁盘文件
            WriteInviteInfoList(writer, userInviteInfoList);
            writer.Flush();
        }
    }

    public List<InviteInfo> ReadCachedInvitableFriends()
    {
        long PlayerAccountID = ControlPlayer.PlayerAccountId;
        // Returns null for no account, no file, an expired file, no entry for the account, or a
        // read error.
        if (PlayerAccountID == 0)
            return null;
        try
        {
            if (File.Exists(szFullName))
            {
                FileInfo file = new FileInfo(szFullName);
                // Expiry uses the creation time, so a file first written yesterday is cleared
                // today even if it was saved again since.
                if (IsBeforeYesterday(file.CreationTime))
                {
                    ClientLog.Instance.LogEx("清除緩存：" + szFullName);
                    ClearListInStream();
                    return null;
                }
                using (FileStream fs = FileIO.Instance.Open(szFullName, FileMode.Open))
                {
                    BinaryReader reader = new BinaryReader(fs);
                    // The in-memory dictionary, other accounts included, is replaced by the file's
                    // contents.
                    userInviteInfoList = ReadInviteInfoList(reader);
                    if (userInviteInfoList.ContainsKey(PlayerAccountID))
                    {
                        return userInviteInfoList[PlayerAccountID];
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Error reading from file
            ClientLog.Instance.LogError("Read file error: " + ex.Message);
        }
        return null;
    }

    /// <summary>
    /// Layout: an int32 account count, then for each account an int64 id, a non-null-list bool and
    /// an int32 friend count. Each friend then has a presence bool, nullable fbId, headIconUrl and
    /// name, and isInvited. ReadInviteInfoList must read the fields in this same order.
    /// </summary>
    private static void WriteInviteInfoList(BinaryWriter writer, Dictionary<long, List<InviteInfo>> infoList)
    {
        writer.Write(infoList.Count);
        foreach (KeyValuePair<long, List<InviteInfo>> pair in infoList)
        {
            writer.Write(pair.Key);
            List<InviteInfo> friends = pair.Value;
            writer.Write(friends != null);
            if (friends == null)
                continue;
            writer.Write(friends.Count);
            foreach (InviteInfo info in friends)
            {
                writer.Write(info != null);
                if (info == null)
                    continue;
                WriteString(writer, info.fbId);
                WriteString(writer, info.headIconUrl);
                WriteString(writer, info.name);
                writer.Write(info.isInvited);
            }
        }
    }

    private static Dictionary<long, List<InviteInfo>> ReadInviteInfoList(BinaryReader reader)
    {
        Dictionary<long, List<InviteInfo>> infoList = new Dictionary<long, List<InviteInfo>>();
        int accountCount = reader.ReadInt32();
        for (int i = 0; i < accountCount; i++)
        {
            long accountId = reader.ReadInt64();
            List<InviteInfo> friends = null;
            if (reader.ReadBoolean())
            {
                friends = new List<InviteInfo>();
                int friendCount = reader.ReadInt32();
                for (int j = 0; j < friendCount; j++)
                {
                    if (!reader.ReadBoolean())
                    {
                        // Null entries are kept, so the count and positions match what was
                        // written.
                        friends.Add(null);
                        continue;
                    }
                    InviteInfo info = new InviteInfo();
                    info.fbId = ReadString(reader);
                    info.headIconUrl = ReadString(reader);
                    info.name = ReadString(reader);
                    info.isInvited = reader.ReadBoolean();
                    friends.Add(info);
                }
            }
            infoList[accountId] = friends;
        }
        return infoList;
    }

    private static void WriteString(BinaryWriter writer, string value)
    {
        // A leading bool marks null; BinaryWriter then writes a length-prefixed UTF-8 string.
        writer.Write(value != null);
        if (value != null)
            writer.Write(value);
    }

    private static string ReadString(BinaryReader reader)
    {
        return reader.ReadBoolean() ? reader.ReadString() : null;
    }

    /**清空文件缓存*/
    private void ClearListInStream()
    {
        try
        {
            if (File.Exists(szFullName))
            {
                // A failed delete is only logged, so the read still returns null.
                File.Delete(szFullName);
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("Delete file error: " + ex.Message);
        }
    }
    /// <summary>
    /// True when lastTime is in the past and on a different calendar date. For example, 23:50
    /// checked at 00:10 the next day gives true, while 08:00 and 22:00 on the same day give false.
    /// A future time gives false.
    /// </summary>
    private bool IsBeforeYesterday(DateTime lastTime)
    {
        DateTime currTime = DateTime.Now;
        TimeSpan elapsedTime = currTime - lastTime;
        if (elapsedTime.TotalSeconds > 0)
        {
            if (currTime.Year == lastTime.Year)
            {
                if (currTime.Month == lastTime.Month && currTime.Day == lastTime.Day)
                    return false;
            }
            return true;
        }
        return false;
    }
}
#endregion
