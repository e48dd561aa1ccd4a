/*
 * Decompresses asset byte buffers on one background thread so callers can poll for the result. A
 * caller passes an AssetDecompressInfo to the shared AssetDecompress instance, which queues it
 * under a lock and starts the worker thread when the first item is accepted. Each pass, the worker
 * moves all waiting items into a working list and decompresses the oldest one with
 * SevenZipUtility, storing the output in DecompressBytes. The item is marked done after success or
 * an exception, and the caller polls IsDone, which also turns true once a positive TimeOut
 * deadline passes.
 */
using System;
using System.Collections.Generic;
using System.Threading;

/// <summary>
/// Passed from the caller to the worker thread. It counts as done once decompression finishes or
/// fails, or once the game clock passes a TimeOut above 0.
/// </summary>
public class AssetDecompressInfo
{
    public EAssetType AssetType;
    public string szAssetName;
    public byte[] CompressBytes = null;
    public byte[] DecompressBytes = null;
    /// <summary>
    /// Compared against UnityEngine.Time.time, so this is an absolute game-clock deadline, not a
    /// length: set it to Time.time 10 plus 5 and IsDone turns true after 15.
    /// </summary>
    public float TimeOut = 0;// timeout second, 0 never timeout
    
    private object LockObject = new object();
    private bool DecompressDone = false;

    /// <summary>
    /// A timeout only changes what this returns; the worker may still process the item and write
    /// DecompressBytes later.
    /// </summary>
    public bool IsDone()
    {
        bool result = false;
        lock (LockObject)
        {
            if (DecompressDone == true)
                result = true;
            else if (TimeOut > 0 && UnityEngine.Time.time > TimeOut)
                result = true;
        }
        return result;
    }
    public void SetDecompressDone()
    {
        lock (LockObject)
        {
            DecompressDone = true;
        }
    }
}

public class AssetDecompress
{
    static AssetDecompress s_Instance = null;

    private Thread m_DecompressThread1 = null;
    private object m_LockObjectWait1 = new object();
    private object m_LockObjectDone1 = new object();
    private List<AssetDecompressInfo> m_listWaitDecompress1 = new List<AssetDecompressInfo>();
    private List<AssetDecompressInfo> m_listDecompressing1 = new List<AssetDecompressInfo>();
    private List<AssetDecompressInfo> m_listDoneDecompress1 = new List<AssetDecompressInfo>();

    public static AssetDecompress GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new AssetDecompress();

        }
        return s_Instance;
    }
    public void AddDecompressData(AssetDecompressInfo pInfo)
    {
        if (pInfo == null)
            return;

        // Buffers under 6 bytes are never queued; they are marked done at once and DecompressBytes
        // keeps whatever it already held.
        if (pInfo.CompressBytes == null || pInfo.CompressBytes.Length < 6)
        {
            pInfo.SetDecompressDone();
            return;
        }
        lock (m_LockObjectWait1)
        {
            m_listWaitDecompress1.Add(pInfo);
        }
        // IsBackground lets the process exit without waiting for the worker's endless loop.
        if (m_DecompressThread1 == null)
        {
            m_DecompressThread1 = new Thread(DecompressThreadWork1);
            m_DecompressThread1.IsBackground = true;
            m_DecompressThread1.Start();
        }
    }
    void DecompressThreadWork1()
    {
        SevenZipUtility pTool = SevenZipUtility.Instance;
        AssetDecompressInfo pInfo = null;
        while (true)
        {
            try
            {
                // Draining the whole wait list in one step keeps this lock short, and items are
                // then taken oldest first, one per pass.
                lock (m_LockObjectWait1)
                {
                    if (m_listWaitDecompress1.Count > 0)
                    {
                        m_listDecompressing1.AddRange(m_listWaitDecompress1);
                        m_listWaitDecompress1.Clear();
                    }
                    if (m_listDecompressing1.Count > 0)
                    {
                        pInfo = m_listDecompressing1[0];
                        m_listDecompressing1.RemoveAt(0);
                    }
                }

                if (pInfo != null)
                {
                    // Decompression runs outside the lock so new items can be queued while a large
                    // buffer is processed.
                    pInfo.DecompressBytes = pTool.DecompressData(pInfo.CompressBytes);
                }
                if (pInfo != null)
                {
                    pInfo.SetDecompressDone();
                }
            }
            catch (System.Exception)
            {
                ClientLog.Instance.LogError("Decompress file exception : " + pInfo.szAssetName);
                if (pInfo != null)
                {
                    pInfo.SetDecompressDone();
                }
            }
            // reset info
            pInfo = null;

            // Sleeping one millisecond stops an empty queue from spinning a core, at the cost of a
            // short gap between items.
            Thread.Sleep(1);
        }
    }
}
