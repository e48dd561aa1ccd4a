/*
 * Holds the data for one asset download: a WebClient subclass with a fixed request timeout, the
 * callback sets tied to a download, and a record of its URL, save path, byte counters, progress
 * and outcome. The record's status getters read progress, completion, error and cancellation under
 * its public LockObject, so they stay consistent with writers on other threads that hold the same
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;

public class WebDownload : WebClient
{
    public WebDownload() : base() { }
    protected override WebRequest GetWebRequest(Uri address)
    {
        WebRequest wr = base.GetWebRequest(address);
        // Timeout is in milliseconds: 20000 gives 20 seconds for every request this client
        // creates.
        wr.Timeout = 20000; // timeout 20s
        return wr;
    }
}

public class AssetDownloadParam
{
    public AssetDownloadCallback Callback = null;
    public AssetDownloadProgress DownProgress = null;
    public ParamData Param = null;
}

public class AssetDownloadInfo
{
    public EAssetType AssetType;
    public string szAssetName;
    public string szDownURL;
    public string szSavePath;
    public float fDownProgress = 0f;
    public long BytesReceived = 0;
    public long BytesTotal = 0;
    public long LastBytesReceived = 0;
    public float LastCheckTime = 0;
    public bool InitCheckTime = false;
    public object LockObject = new object();
    public bool bCompleted = false;
    public Exception Error = null;
    public bool bCancelled = false;
    public WebDownload DownloadTool = null;
    /// <summary>
    /// A list, so one download record can carry several callback and parameter sets.
    /// </summary>
    public List<AssetDownloadParam> ParamList = new List<AssetDownloadParam>();

    public float GetDownProgress()
    {
        float fDownProgress = 0f;
        lock (LockObject)
        {
            fDownProgress = this.fDownProgress;
        }
        return fDownProgress;
    }
    public bool IsCompleted()
    {
        bool bCompleted;
        lock (LockObject)
        {
            bCompleted = this.bCompleted;
        }
        return bCompleted;
    }
    public Exception GetError()
    {
        Exception pError;
        lock (LockObject)
        {
            pError = this.Error;
        }
        return pError;
    }
    public bool IsCancelled()
    {
        bool bCancelled;
        lock (LockObject)
        {
            bCancelled = this.bCancelled;
        }
        return bCancelled;
    }
}
