/*
 * Records received chat messages to a timestamped text file, one line per message. Start calls
 * Init to open the file and set the flag that OnRecvMsg checks before writing. Stop closes the
 * writer and clears all three fields, so a later Start opens a fresh file.
 */
using UnityEngine;
using System;
using System.IO;
using ProtoBuf;

public class PlayerChatMsgFileRecorder
{
    bool bStartRecord = false;
    string m_fileName = null;
    StreamWriter writer = null;

    public PlayerChatMsgFileRecorder()
    {
    }

    void Init()
    {
        if (null != writer)
        {
            return;
        }
        DateTime dt = System.TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now);

        string dir = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_CHATRECORD);
        // Month and day are unpadded while hour, minute and second are padded to two digits; two
        // starts in the same second get the same name, and Append continues that file.
        string fileName = StringFormat.Format("{0}-{1}-{2}-{3:00}-{4:00}-{5:00}.txt",
            dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        fileName = dir + "/" + fileName;
        try
        {
            m_fileName = fileName;
            FileStream fs = FileIO.Instance.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Read);
            writer = new StreamWriter(fs);
            bStartRecord = true;
        }
        catch(System.Exception ex)
        {
            ClientLog.Instance.LogError("====>> " + ex.ToString());
            ClientLog.Instance.LogError("====>> File [%s]  FileOpenFailed...." + dir);
        }
    }

    public void OnRecvMsg(ChatMsgRecord msg)
    {
        // Messages arriving before Start, after Stop, or after a failed open are dropped.
        if (!bStartRecord)
        {
            return;
        }
        string strJson = msg.ToString();
        try
        {
            writer.WriteLine(strJson);
            // Flushing each line puts it in the file without waiting for Stop.
            writer.Flush();
        }
        catch (System.Exception ex)
        {
            ClientLog.Instance.LogError("====>> " + ex.ToString());
            ClientLog.Instance.LogError("=======>> Msg Write Failed, Msg = " + strJson);
        }
    }

    public void Start()
    {
        if (bStartRecord)
        {
            return;
        }
        Init();
    }

    public void Stop()
    {
        FileIO.Instance.Close(writer, m_fileName);
        writer = null;
        bStartRecord = false;
        m_fileName = null;
    }
}
