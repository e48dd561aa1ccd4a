/*
 * Queues download requests and runs them in a fixed set of slots. Every DownloadAsset variant ends
 * in AddDownload, which appends to the waiting list and calls StartWaiting; StartWaiting moves
 * items from the front of the list into empty slots and opens a WWW for each. Update polls each
 * busy slot and frees it when its WWW is done. It then saves the bytes, records the CRC, fires the
 * progress and finished callbacks, and refills the slots. Finished callbacks come only from
 * Update, so nothing completes unless it is called.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Downloads asset files from the asset server (or a given URL) into the download folder, with at
/// most DOWNLOAD_TOOL_COUNT downloads at a time; the rest wait in order. Each finished download is
/// saved, its CRC recorded, and its callback told whether it failed. MainLoopScript calls Update
/// once a frame.
/// </summary>
public class AssetDownloader
{
    /// <summary>
    /// Size of m_arrTool, and so the number of WWW downloads open at once; GetDownloadingAssetCount
    /// counts busy slots against it.
    /// </summary>
    private const int DOWNLOAD_TOOL_COUNT = 4;

    /// <summary>
    /// One request, from queuing until Update finishes it; Www stays null while the item waits and
    /// is set by StartWaiting.
    /// </summary>
    private class DownloadItem
    {
        public string szName;
        public string szURL;
        public EAssetType AssetType;
        public AssetDownloadCallback Callback;
        public AssetDownloadProgress DownProgress;
        public ParamData Param;
        public WWW Www;
    }

    /// <summary>
    /// Created on the first GetInstance call.
    /// </summary>
    private static AssetDownloader s_Instance;

    private List<DownloadItem> m_lstWaiting = new List<DownloadItem>();
    /// <summary>
    /// A null entry is a free slot; a non-null entry is a running download.
    /// </summary>
    private DownloadItem[] m_arrTool = new DownloadItem[DOWNLOAD_TOOL_COUNT];

    /// <summary>
    /// Start of the current speed window; -1 until the first Update sets it.
    /// </summary>
    private float m_fSpeedStartTime = -1f;
    /// <summary>
    /// Bytes received since the current speed window began.
    /// </summary>
    private int m_iSpeedBytes;
    private float m_fSpeedKBS;

    public static AssetDownloader GetInstance()
    {
        if (null == s_Instance)
        {
            s_Instance = new AssetDownloader();
        }
        return s_Instance;
    }

    // A download ahead of use, with no one to call back.
    public void DownloadAsset(string szName, EAssetType Type, ParamData paramData)
    {
        DownloadAsset(szName, Type, null, null, paramData);
    }

    public void DownloadAsset(string szName, EAssetType Type, AssetDownloadCallback Callback, ParamData paramData)
    {
        DownloadAsset(szName, Type, Callback, null, paramData);
    }

    public bool DownloadAsset(string szName, EAssetType Type, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        if (string.IsNullOrEmpty(szName))
        {
            return false;
        }
        // Names are lower-cased for the same asset types as AssetLoader does.
        if ((int)Type < 10)
        {
            szName = szName.ToLower();
        }
        AddDownload(szName, AssetPath.GetInstance().GetAssetDownloadServer(szName, Type), Type, Callback, DownProgress, paramData);
        return true;
    }

    /// <summary>
    /// Downloads szURL and saves it as the extra asset szName.
    /// </summary>
    public void DownloadAssetExt(string szName, string szURL, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        if (string.IsNullOrEmpty(szName) || string.IsNullOrEmpty(szURL))
        {
            return;
        }
        AddDownload(szName, szURL, EAssetType.ASSET_EXT, Callback, DownProgress, paramData);
    }

    private void AddDownload(string szName, string szURL, EAssetType Type, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        DownloadItem item = new DownloadItem();
        item.szName = szName;
        item.szURL = szURL;
        item.AssetType = Type;
        item.Callback = Callback;
        item.DownProgress = DownProgress;
        // Every item gets a ParamData, so the callback always receives one naming the asset; a
        // caller's ParamData has its szAssetName overwritten with this name.
        item.Param = null != paramData ? paramData : new ParamData();
        item.Param.szAssetName = szName;
        m_lstWaiting.Add(item);
        StartWaiting();
    }

    public int GetIdleDownloadToolCount()
    {
        int iCount = 0;
        for (int i = 0; i < m_arrTool.Length; i++)
        {
            if (null == m_arrTool[i])
            {
                iCount++;
            }
        }
        return iCount;
    }

    /// <summary>
    /// The downloads running and waiting.
    /// </summary>
    public int GetDownloadingAssetCount()
    {
        // Busy slots plus queued items; for example, with 1 idle slot and 3 waiting, 4 - 1 + 3 =
        // 6.
        return DOWNLOAD_TOOL_COUNT - GetIdleDownloadToolCount() + m_lstWaiting.Count;
    }

    /// <summary>
    /// The progress (0..1) of the download of szName, or -1 when it is not being downloaded.
    /// </summary>
    public float GetDownloadProgress(string szName)
    {
        for (int i = 0; i < m_arrTool.Length; i++)
        {
            DownloadItem item = m_arrTool[i];
            // Names match ignoring case, and running downloads are checked before the queue.
            if (null != item && string.Compare(item.szName, szName, true) == 0)
            {
                return null != item.Www ? item.Www.progress : 0f;
            }
        }
        for (int i = 0; i < m_lstWaiting.Count; i++)
        {
            if (string.Compare(m_lstWaiting[i].szName, szName, true) == 0)
            {
                return 0f;
            }
        }
        return -1f;
    }

    /// <summary>
    /// The download speed over the last second, in KB/s.
    /// </summary>
    public float GetDownloadSpeedKBS()
    {
        return m_fSpeedKBS;
    }

    /// <summary>
    /// True when the asset is on this device in its current version (downloaded or installed).
    /// </summary>
    public bool IsFileExistLocal(string szName, EAssetType Type)
    {
        if ((int)Type < 10 && !string.IsNullOrEmpty(szName))
        {
            szName = szName.ToLower();
        }
        // A negative result means the asset would have to come from the server, as
        // AssetLoadInfo.StartWWW treats it.
        return ConfigUpdate.Instance.GetAssetLocate(szName, Type) >= 0;
    }

    public bool IsFullResourceHasTheFile(string szName, EAssetType Type)
    {
        return ConfigUpdate.Instance.FullCRCHasTheFile(szName);
    }

    public bool SaveAssetToDisk(string szName, EAssetType Type, byte[] bytes)
    {
        AssetPath assetPath = AssetPath.GetInstance();
        // The save directory is made first so that the write has a folder to go into.
        FileIO.Instance.CheckOrCreateDirectory(assetPath.GetAssetDownloadSaveDirectory(Type));
        return FileIO.Instance.WriteToFile(assetPath.GetAssetDownloadSavePath(szName, Type), bytes);
    }

    private void StartWaiting()
    {
        // Fills free slots in index order from the front of the queue, so downloads start in the
        // order they were added; it stops when the queue empties or no slot is free.
        for (int i = 0; i < m_arrTool.Length && m_lstWaiting.Count > 0; i++)
        {
            if (null != m_arrTool[i])
            {
                continue;
            }
            DownloadItem item = m_lstWaiting[0];
            m_lstWaiting.RemoveAt(0);
            item.Www = new WWW(item.szURL);
            m_arrTool[i] = item;
            if (null != item.DownProgress)
            {
                // Only here is the flag passed as true, at the moment the download starts; Update
                // passes false.
                item.DownProgress(item.szName, 0f, true);
            }
        }
    }

    public void Update()
    {
        float fTime = Time.realtimeSinceStartup;
        // The first Update opens the speed window.
        if (m_fSpeedStartTime < 0f)
        {
            m_fSpeedStartTime = fTime;
        }

        for (int i = 0; i < m_arrTool.Length; i++)
        {
            DownloadItem item = m_arrTool[i];
            if (null == item)
            {
                continue;
            }
            WWW www = item.Www;
            if (!www.isDone)
            {
                if (null != item.DownProgress)
                {
                    item.DownProgress(item.szName, www.progress, false);
                }
                continue;
            }

            // The slot is freed before the callbacks run. Because AddDownload calls StartWaiting,
            // a download queued from a callback can start in this slot at once.
            m_arrTool[i] = null;
            // An error text, missing bytes or zero bytes each count as failure; an empty response,
            // for example, is reported as an error.
            bool bError = !string.IsNullOrEmpty(www.error) || null == www.bytes || www.bytes.Length < 1;
            if (bError)
            {
                ClientLog.Instance.LogError("Download asset error : Name [" + item.szName + "] : " + www.error + " Url: " + item.szURL);
            }
            else
            {
                // Bytes count toward the speed once received, before the save, so a failed save
                // still adds to it.
                m_iSpeedBytes += www.bytes.Length;
                if (SaveAssetToDisk(item.szName, item.AssetType, www.bytes))
                {
                    // The CRC is recorded only after the write succeeds; a failed write turns the
                    // result into an error instead.
                    FileVersionManager.Instance.UpdateLocalFileCRC(item.szName, item.AssetType);
                }
                else
                {
                    bError = true;
                }
            }
            if (null != item.DownProgress)
            {
                // Progress 1 is reported on failure too, so a progress display ends either way;
                // the Callback then carries bError.
                item.DownProgress(item.szName, 1f, false);
            }
            if (null != item.Callback)
            {
                item.Callback(bError, item.Param);
            }
        }

        // Speed is recomputed once at least a second has passed; for example, 512000 bytes over
        // 1.25 s gives 512000 / 1024 / 1.25 = 400 KB/s, and GetDownloadSpeedKBS returns that value
        // until the next recomputation.
        if (fTime - m_fSpeedStartTime >= 1f)
        {
            m_fSpeedKBS = m_iSpeedBytes / 1024f / (fTime - m_fSpeedStartTime);
            m_iSpeedBytes = 0;
            m_fSpeedStartTime = fTime;
        }

        // Refills the slots freed in this pass from the queue.
        StartWaiting();
    }
}
