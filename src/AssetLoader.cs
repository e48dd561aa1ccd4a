/*
 * Queues asset bundle loads and raw file loads, runs their downloads with at most 30 at once, and
 * delivers the results from a per-frame Update. Each request becomes an AssetLoadInfo in
 * m_AssetLoadFromFile. A request for a name that is already cached in AssetInfoMgr or already
 * queued becomes a duplicate (bUseExists) with no download of its own; instead it adds a reference
 * to the entry that owns the download. Update forwards progress, then moves finished entries to
 * m_AssetLoadFromMem, keeping queue order for ordered types. It then runs callbacks, registers
 * bundles, saves downloaded bytes and passes each raw WWW on to waiting same-named entries, and
 * finally starts the next waiting download. Nothing completes unless Update is called each frame.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 资源下载管理器
/// </summary>
public partial class AssetLoader
{
    /// <summary>
    /// Created on the first GetInstance call; no other shown code assigns it.
    /// </summary>
    private static AssetLoader s_Instance;
    /// <summary>
    /// Holds entries from the request until their WWW finishes, or, for duplicates, until Update's
    /// scan reaches them. List order matters: ordered entries block the scan behind them, and UI
    /// and prerequisite-linked requests are inserted ahead of later entries.
    /// </summary>
    private List<AssetLoadInfo> m_AssetLoadFromFile = new List<AssetLoadInfo>(); //正在下载的资源队列
    /// <summary>
    /// Holds entries whose download has finished and which are waiting for Update to run their
    /// callbacks. HandleExists also searches this list, so a request arriving in this window still
    /// attaches to the existing entry.
    /// </summary>
    private List<AssetLoadInfo> m_AssetLoadFromMem = new List<AssetLoadInfo>();  //已从文件加载并等待加载的资源队列

    public static AssetLoader GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new AssetLoader();
        }
        return s_Instance;
    }

    /// <summary>
    /// 检查是否还有正在加载中的资源
    /// </summary>
    /// <returns></returns>
    public bool HasLoadingAsset()
    {
        // Duplicate entries count here too, even though they never carry a download of their own.
        return m_AssetLoadFromFile.Count > 0 || m_AssetLoadFromMem.Count > 0;
    }

    /// <summary>
    /// 设置所有资源加载的进度回调(ProgressForWaiting)
    /// </summary>
    /// <param name="progress"></param>
    /// <returns></returns>
    public int SetAllLoadFromFileAssetDownloadProgress(AssetDownloadProgress progress)
    {
        // Returns how many entries received the callback. Duplicates and entries without a
        // LoadParam are skipped, and any ProgressForWaiting set earlier is replaced.
        int num = 0;

        for (int i = 0; i < m_AssetLoadFromFile.Count; ++i)
        {
            AssetLoadInfo Info = m_AssetLoadFromFile[i];
            if (Info.bUseExists)
            {
                continue;
            }

            if (Info.LoadParam == null)
            {
                continue;
            }

            num++;
            Info.LoadParam.ProgressForWaiting = progress;
        }

        return num;
    }

    /// <summary>
    /// 设置单个资源加载的进度回调(ProgressForWaiting)
    /// </summary>
    /// <param name="progress"></param>
    /// <returns></returns>
    public int SetLoadFromFileAssetDownloadProgress(string strAssetName, AssetDownloadProgress progress)
    {
        int num = 0;

        for (int i = 0; i < m_AssetLoadFromFile.Count; ++i)
        {
            AssetLoadInfo Info = m_AssetLoadFromFile[i];
            if (Info.bUseExists)
            {
                continue;
            }
            // The name comparison is exact, so callers must pass the lowercased form that
            // LoadAssetBundle stores for types below 10. The scan ends once the named entry has
            // been set.
            if (Info.szAssetName == strAssetName)
            {
                num++;
                Info.LoadParam.ProgressForWaiting = progress;
                break;
            }

            if (Info.LoadParam == null)
            {
                continue;
            }

            num++;
            Info.LoadParam.ProgressForWaiting = progress;
        }

        return num;
    }

    /// <summary>
    /// 加载资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadAssetBundle(string szName, EAssetType Type, EAssetResType ResType, AssetLoadCallback Callback, ParamData paramData)
    {
        // Uses the automatic load type and no download progress callback.
        LoadAssetBundle(szName, Type, ResType, EAssetLoadType.ASSET_LOAD_AUTO, Callback, null, paramData);
    }

    /// <summary>
    /// 加载资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="DownProgress"> 下载进度回调</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadAssetBundle(string szName, EAssetType Type, EAssetResType ResType, AssetLoadCallback Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        // Uses the automatic load type.
        LoadAssetBundle(szName, Type, ResType, EAssetLoadType.ASSET_LOAD_AUTO, Callback, DownProgress, paramData);
    }

    /// <summary>
    /// 加载资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="LoadType"> 加载类型（LoadFromFile或LoadFromCacheOrDownload）</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadAssetBundle(string szName, EAssetType Type, EAssetResType ResType, EAssetLoadType LoadType, AssetLoadCallback Callback, ParamData paramData)
    {
        // Passes no download progress callback.
        LoadAssetBundle(szName, Type, ResType, LoadType, Callback, null, paramData);
    }

    /// <summary>
    /// 加载资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="LoadType"> 加载类型（LoadFromFile或LoadFromCacheOrDownload）</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="DownProgress"> 下载进度回调</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadAssetBundle(string szName, EAssetType Type, EAssetResType ResType, EAssetLoadType LoadType, AssetLoadCallback Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        AssetLoadInfo Info = null;

        // An empty name returns without queuing anything, so the callback never fires. A null name
        // throws on the Length access.
        if (szName.Length < 1)
        {
            return;
        }

        // Names of types whose numeric value is below 10 are lowercased before any lookup. The
        // lowered name is also written back into paramData, so callbacks see that form.
        if ((int)Type < 10)
        {
            szName = szName.ToLower();
        }

        Info = new AssetLoadInfo();
        // HandleExists runs before this entry is added, so it can never match itself. It also
        // copies bDownload from the entry it matched. paramData is dereferenced next and must not
        // be null.
        bool bExist = HandleExists(szName, ref Info.bDownload);
        paramData.szAssetName = szName;
        Info.AssetType = Type;
        Info.ResType = ResType;
        Info.szAssetName = szName;
        // Ordered entries stop Update's completion scan while they are unfinished, which holds
        // back everything queued behind them.
        Info.bLoadOrder = IsLoadOrderAssetType(Type);                       //根据资源类型，判断是否为顺序加载类型的资源
        Info.bWWWType = false;
        Info.bUseExists = bExist;
        Info.LoadParam = new AssetLoadParam();
        Info.LoadParam.CallBack = Callback;                                 //资源加载完成回调
        Info.LoadParam.DownProgress = DownProgress;                         //下载进度回调
        Info.LoadParam.Param = paramData;                                       //回调函数的参数
        // UI requests go just after the last queued UI entry, so they stay first-in-first-out
        // among themselves but move ahead of later non-UI work. Example: for [UI a, UI b, tex c],
        // GetLastUIAssetIndex returns 2 and the new entry lands between b and c.
        if (Type == EAssetType.ASSET_UI)
        {
            int index = GetLastUIAssetIndex();
            // GetLastUIAssetIndex already returns a value from 0 to Count, so both clamps leave it
            // unchanged.
            index = index >= 0 ? index : 0;
            index = index <= m_AssetLoadFromFile.Count ? index : m_AssetLoadFromFile.Count;
            m_AssetLoadFromFile.Insert(index, Info);
        }
        else if(!string.IsNullOrEmpty(paramData.szPreAsset))
        {
            int index = GetAssetPresIndex(paramData.szPreAsset);
            index = index >= 0 ? index : 0;
            index = index <= m_AssetLoadFromFile.Count ? index : m_AssetLoadFromFile.Count;
            m_AssetLoadFromFile.Insert(index, Info);
        }
        else
        {
            // All other requests are appended to the end.
            m_AssetLoadFromFile.Add(Info);
        }

        // A duplicate starts no WWW and holds no reference of its own, since the reference was
        // added to the owning entry or to AssetInfoMgr. It gets a start notice only when the owner
        // is downloading; Update then forwards the owner's progress to it.
        if (bExist)
        {
            Info.AssetBytes = null;
            Info.iRefCount = 0;
            if (Info.bDownload && DownProgress != null)
            {
                DownProgress(szName , 0 , true);        //通知下载进度回调加载开始
            }
            return;
        }
        else
        {
            // The new owner holds one reference for its own request, and HandleExists adds one for
            // each later duplicate.
            Info.iRefCount = 1;
        }

        // The entry is marked waiting before the cap check. If the cap is reached, it stays queued
        // until CheckStartNewWWW starts it after a later Update.
        Info.LoadType = LoadType;
        Info.bWaitingStartWWW = true;                                       //等待打开www
        // The new entry is already in the list and counts toward the cap. With 29 other
        // non-duplicate entries, the count reaches 30 and this one waits.
        if(CanStartWWWNow())
        {
            Info.StartWWW();                                                //是否马上打开www
        }
        
    }

    //获取优先处理关联资源的列表index
    int GetAssetPresIndex(string strAsset)
    {
        // Returns the index of the first entry named strAsset. An empty list, an empty name or no
        // match all return Count, so the caller appends.
        if(m_AssetLoadFromFile.Count <= 0)
        {
            return m_AssetLoadFromFile.Count;
        }
        if (string.IsNullOrEmpty(strAsset))
        {
            return m_AssetLoadFromFile.Count;
        }
        for (int i = 0; i < m_AssetLoadFromFile.Count; ++i)
        {
            if(m_AssetLoadFromFile[i] == null)
            {
                continue;
            }
            if (string.IsNullOrEmpty(m_AssetLoadFromFile[i].szAssetName))
            {
                continue;
            }
            if (m_AssetLoadFromFile[i].szAssetName == strAsset)
            {
                return i;
            }
        }
        return m_AssetLoadFromFile.Count;
    }

    //获取最后一个UI资源索引
    int GetLastUIAssetIndex()
    {
        // Scans from the end and returns the index just past the last UI entry. It returns 0 when
        // there is none, which puts a first UI request at the head of the queue.
        if(m_AssetLoadFromFile.Count <= 0)
        {
            return 0;
        }
        for(int i = m_AssetLoadFromFile.Count - 1; i >= 0; --i )
        {
            if(m_AssetLoadFromFile[i] == null)
            {
                continue;
            }
            if(m_AssetLoadFromFile[i].AssetType == EAssetType.ASSET_UI)
            {
                return (i + 1) ;
            }
        }
        return 0;
    }

    /// <summary>
    /// 加载无unity格式的资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadWWW(string szName, EAssetType Type, EAssetResType ResType, AssetLoadCallback2 Callback, ParamData paramData)
    {
        // Order defaults to true, but it still takes effect only for the types
        // IsLoadOrderAssetType accepts.
        LoadWWW(szName, Type, ResType, EAssetLoadType.ASSET_LOAD_AUTO, true, Callback, null, paramData);
    }

    /// <summary>
    /// 加载无unity格式的资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="DownProgress"> 下载进度回调</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadWWW(string szName, EAssetType Type, EAssetResType ResType, AssetLoadCallback2 Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        // Uses the automatic load type, ordered loading and a download progress callback.
        LoadWWW(szName, Type, ResType, EAssetLoadType.ASSET_LOAD_AUTO, true, Callback, DownProgress, paramData);
    }

    /// <summary>
    /// 加载无unity格式的资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="LoadType"> 加载类型（LoadFromFile或LoadFromCacheOrDownload）</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadWWW(string szName, EAssetType Type, EAssetResType ResType, EAssetLoadType LoadType, AssetLoadCallback2 Callback, ParamData paramData)
    {
        // Ordered loading is requested and no progress callback is passed.
        LoadWWW(szName, Type, ResType, LoadType, true, Callback, null, paramData);
    }

    /// <summary>
    /// 加载无unity格式的资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="LoadType"> 加载类型（LoadFromFile或LoadFromCacheOrDownload）</param>
    /// <param name="bLoadOrder">是否顺序加载资源</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadWWW(string szName, EAssetType Type, EAssetResType ResType, EAssetLoadType LoadType, bool bLoadOrder, AssetLoadCallback2 Callback, ParamData paramData)
    {
        // Passes no download progress callback.
        LoadWWW(szName, Type, ResType, LoadType, bLoadOrder, Callback, null, paramData);
    }

    /// <summary>
    /// 加载无unity格式的资源入口
    /// </summary>
    /// <param name="szName"> 资源相对路径</param>
    /// <param name="Type"> 资源大类型</param>
    /// <param name="ResType"> 资源小类型</param>
    /// <param name="LoadType"> 加载类型（LoadFromFile或LoadFromCacheOrDownload）</param>
    /// <param name="bLoadOrder">是否顺序加载资源</param>
    /// <param name="Callback"> 加载回调（注意：加解密、解析等资源处理，建议在这个回调中处理）</param>
    /// <param name="DownProgress"> 下载进度回调</param>
    /// <param name="paramData"> 回调函数参数</param>
    public void LoadWWW(string szName, EAssetType Type, EAssetResType ResType, EAssetLoadType LoadType, bool bLoadOrder, AssetLoadCallback2 Callback, AssetDownloadProgress DownProgress, ParamData paramData)
    {
        // Differs from LoadAssetBundle in several ways. HandleExists2 neither consults
        // AssetInfoMgr nor adds references. The entry is always appended, with no UI or
        // prerequisite placement. Completion calls CallBack2 with the WWW itself.
        AssetLoadInfo Info = null;

        if (szName.Length < 1)
        {
            return;
        }
        if ((int)Type < 10)
        {
            szName = szName.ToLower();
        }
        Info = new AssetLoadInfo();
        // Matches any queued entry with the same name, including duplicates, and copies its
        // bDownload flag.
        bool bExist = HandleExists2(szName, ref Info.bDownload);
        paramData.szAssetName = szName;
        Info.AssetType = Type;
        Info.ResType = ResType;
        Info.szAssetName = szName;
        // Passing false always gives an unordered entry; passing true only keeps the type's
        // default.
        Info.bLoadOrder = bLoadOrder && IsLoadOrderAssetType(Type);     //根据资源类型，判断是否为顺序加载类型的资源
        Info.bWWWType = true;
        Info.bUseExists = bExist;
        Info.LoadParam = new AssetLoadParam();
        Info.LoadParam.CallBack2 = Callback;                            //资源加载完成回调
        Info.LoadParam.DownProgress = DownProgress;                     //下载进度回调
        Info.LoadParam.Param = paramData;                                   //回调函数的参数
        m_AssetLoadFromFile.Add(Info);

        // A raw duplicate stays in the queue with no WWW until SetWWWToNextLoad hands it the
        // owner's WWW after the owner's callback. Update holds it back until then.
        if (bExist)
        {
            Info.AssetBytes = null;
            Info.iRefCount = 0;
            if (Info.bDownload && DownProgress != null)
            {
                DownProgress(szName , 0 , true);        //通知下载进度回调加载开始
            }
            return;
        }
        else
        {
            // HandleExists2 never increments this count, so it stays 1 for raw owners.
            Info.iRefCount = 1;
        }

        Info.LoadType = LoadType;
        Info.bWaitingStartWWW = true;                                    //等待打开www
        // Same cap rule as for bundles: the entry is already counted when CanStartWWWNow runs.
        if (CanStartWWWNow())
        {
            Info.StartWWW();                                            //是否马上打开www
        }

    }

    //判断当前加载中的资源小于30则可以开始新www加载
    bool CanStartWWWNow()
    {
        // Counts every non-duplicate entry, including ones still waiting to start and the caller's
        // new entry. A start is allowed only while fewer than 30 of them are queued.
        int numUnFinished = 0;
        if (m_AssetLoadFromFile.Count == 0)
        {
            return true;
        }
        for (int i = 0, c = m_AssetLoadFromFile.Count; i < c; i++)
        {
            if (!m_AssetLoadFromFile[i].bUseExists)
            {
                numUnFinished++;
            }
        }
        return numUnFinished < 30;
    }

    //判断是否可以打开新的www，如果当前加载队列中未下载的资源小于30则开始下载，否则等待
    private void CheckStartNewWWW()
    {
        //1. 获取排在第一个等待资源之前已开启www加载的资源数量
        //2. 小于30则打开第一个等待中的www
        int numUnFinished = 0;
        // Counts only the non-duplicate entries ahead of the first waiting one. Example: with 12
        // started entries ahead of it, the waiting entry is started.
        AssetLoadInfo Info;
        for (int i = 0, c = m_AssetLoadFromFile.Count; i < c; i++)
        {
            Info = m_AssetLoadFromFile[i];
            if (Info.bUseExists)
            {
                continue;
            }
            // The loop stops at the first waiting entry whether or not it was started, so at most
            // one WWW starts per call and each later waiting entry needs another Update.
            if (Info.bWaitingStartWWW )              //等待打开www
            {
                if (numUnFinished < 30)
                {
                    Info.StartWWW();                                                //是否马上打开www
                }
                break;
            }
            else
            {
                numUnFinished++;
            }
        }
    }

    /// <summary>
    /// 处理重复加载
    /// </summary>
    /// <param name="szName"></param>
    /// <param name="bDownload">是否下载文件</param>
    /// <returns></returns>
    private bool HandleExists(string szName, ref bool bDownload)
    {
        // Lookups run in order: the cache first, then finished entries, then queued ones, and the
        // first match wins. A cache hit leaves bDownload false, because no download is in progress
        // for it.
        bDownload = false;

        //从缓存类表查询
        AssetInfo asset = AssetInfoMgr.Instance.AddRefCount(szName);
        // A non-null result means the bundle is already registered, so this request needs no queue
        // owner.
        if (asset != null)
        {
            return true;
        }

        //从内存中查询
        AssetLoadInfo Info = null;
        for (int i = 0, c = m_AssetLoadFromMem.Count; i < c; i++)
        {
            Info = m_AssetLoadFromMem[i];

            if (szName != Info.szAssetName)
                continue;

            // Duplicates are skipped so that the reference lands on the entry that owns the load.
            if (Info.bUseExists)
                continue;

            bDownload = Info.bDownload;
            // Entries in this list have not yet been registered, so this count is later passed as
            // a whole to AddAssetInfo.
            Info.iRefCount++;                         //引用计数+1
            return true;
        }

        //从场景加载中查询
        for (int i = 0, c = m_AssetLoadFromFile.Count; i < c; i++)
        {
            Info = m_AssetLoadFromFile[i];

            if (szName != Info.szAssetName)
                continue;

            if (Info.bUseExists)
                continue;

            bDownload = Info.bDownload;
            Info.iRefCount++;                         //引用计数+1
            return true;
        }

        return false;
    }

    private bool HandleExists2(string szName, ref bool bDownload)
    {
        // Unlike HandleExists, this adds no reference and accepts duplicate or bundle entries with
        // the same name.
        bDownload = false;

        //从内存中查询
        AssetLoadInfo Info = null;
        for (int i = 0, c = m_AssetLoadFromMem.Count; i < c; i++)
        {
            Info = m_AssetLoadFromMem[i];
            if (szName == Info.szAssetName)
            {
                bDownload = Info.bDownload;
                return true;
            }
        }

        //从场景加载中查询
        for (int i = 0, c = m_AssetLoadFromFile.Count; i < c; i++)
        {
            Info = m_AssetLoadFromFile[i];
            if (szName == Info.szAssetName)
            {
                bDownload = Info.bDownload;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 设置WWW资源到下一个加载步骤
    /// </summary>
    /// <param name="szName"></param>
    /// <param name="www"></param>
    /// <returns></returns>
    private bool SetWWWToNextLoad(string szName, WWW www)
    {
        bool bRet = false;

        //从内存加载队列中查询
        AssetLoadInfo Info = null;

        for (int i = 0; i < m_AssetLoadFromMem.Count; ++i)
        {
            Info = m_AssetLoadFromMem[i];
            if (szName != Info.szAssetName)
                continue;

            // An entry that already holds a different WWW keeps it and does not affect the result.
            if (Info.AssetBytes == null)
                Info.AssetBytes = www;

            if (Info.AssetBytes == www)
                bRet = true;
        }

        //从文件加载队列中查询
        for (int i = 0; i < m_AssetLoadFromFile.Count; ++i)
        {
            Info = m_AssetLoadFromFile[i];
            if (szName != Info.szAssetName)
                continue;

            if (Info.AssetBytes == null)
                Info.AssetBytes = www;

            if (Info.AssetBytes == www)
                bRet = true;
        }

        return bRet;
    }

    /// <summary>
    /// 判断资源是否需要顺序加载
    /// </summary>
    /// <param name="Type"> 资源大类型</param>
    /// <returns></returns>
    public bool IsLoadOrderAssetType(EAssetType Type)
    {
        // Music, user sound and user picture loads may complete out of order; every other type
        // keeps queue order.
        switch (Type)
        {
            case EAssetType.ASSET_MUSIC:
            case EAssetType.ASSET_USERSOUND:
            case EAssetType.ASSET_USERPIC:
                return false;
            default:
                return true;
        }
    }

    public bool IsProcessOnePerframe(EAssetType Type)
    {
        // Text data entries leave each queue at most one per frame, which spreads their callbacks
        // over several frames.
        if (EAssetType.ASSET_TXTDATA == Type)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Update函数，控制资源的加载
    /// </summary>
    public void Update()
    {
        AssetLoadInfo Info = null;
        AssetInfo nInfo = null;
        AssetLoadParam LoadParam = null;

        //保存版本文件
        FileVersionManager.Instance.CheckSaveFileVersion();

        //通知下载进度
        for (int i = 0, c = m_AssetLoadFromFile.Count; i < c; i++)
        {
            // ProgressForWaiting is reported for any entry holding a WWW, duplicates included.
            // DownProgress is reported only for non-duplicate entries that are downloading.
            Info = m_AssetLoadFromFile[i];
            if (Info != null && Info.LoadParam != null && Info.LoadParam.ProgressForWaiting != null && Info.AssetBytes != null)
            {
                Info.LoadParam.ProgressForWaiting(Info.szAssetName, Info.AssetBytes.progress, false);
            }
            if (!Info.bDownload)
            {
                continue;
            }
            if (Info.bUseExists)
            {
                continue;
            }
            if (Info.AssetBytes == null)
            {
                continue;
            }
            try
            {
                if (Info.LoadParam.DownProgress != null)
                {
                    Info.LoadParam.DownProgress(Info.szAssetName, Info.AssetBytes.progress, false);
                }
            }
            catch (System.Exception e)
            {
                // A callback that throws is cleared, so it is not called again on later frames.
                Info.LoadParam.DownProgress = null;
                ClientLog.Instance.LogError("Load asset downprogress exception [" + Info.szAssetName + "] : ");
                ClientLog.Instance.LogError(e.ToString());
            }

            //通知此次下载相关的其他资源下载进度
            for (int j = 0; j < m_AssetLoadFromFile.Count; ++j)
            {
                // Duplicates hold no WWW, so they receive the owner's progress value. This pass
                // visits the whole queue once per downloading owner on every frame.
                AssetLoadInfo InfoTmp = m_AssetLoadFromFile[j];
                if (!InfoTmp.bUseExists)
                {
                    continue;
                }
                if (InfoTmp.szAssetName != Info.szAssetName)
                {
                    continue;
                }
                if (InfoTmp.LoadParam.DownProgress == null)
                {
                    continue;
                }
                try
                {
                    if (InfoTmp.LoadParam.DownProgress != null)
                    {
                        InfoTmp.LoadParam.DownProgress(Info.szAssetName, Info.AssetBytes.progress, false);
                    }
                }
                catch (System.Exception e)
                {
                    InfoTmp.LoadParam.DownProgress = null;
                    ClientLog.Instance.LogError("Load asset downprogress exception [" + InfoTmp.szAssetName + "] : ");
                    ClientLog.Instance.LogError(e.ToString());
                }
            }
        }

        //处理下载完成的资源，部分加载类型的资源每帧只处理一个
        Info = null;
        // nIndex moves forward only past unfinished unordered entries. After RemoveAt, the same
        // index holds the next entry. Example: for [unordered A unfinished, B done], A is skipped
        // and B moves; for [ordered A unfinished, B done], the scan stops at A.
        int nIndex = 0;
        while (m_AssetLoadFromFile.Count > nIndex)
        {
            Info = m_AssetLoadFromFile[nIndex];
            // Duplicate entries have no download of their own, so they move over as soon as the
            // scan reaches them, except raw-file duplicates, which wait until a shared WWW has been
            // passed to them. Because of the order-keeping stops, they still never pass an
            // unfinished ordered entry ahead of them.
            if (Info.bUseExists)
            {
                if (Info.bWWWType && Info.AssetBytes == null)
                {
                    if (Info.bLoadOrder)
                    {
                        break;
                    }
                    nIndex++;
                    continue;
                }
                Info.AssetReq = null;
                m_AssetLoadFromFile.RemoveAt(nIndex);
                m_AssetLoadFromMem.Add(Info);
                if (IsProcessOnePerframe(Info.AssetType))
                {
                    break;
                }
                continue;
            }
            // An entry not yet started, or with no WWW, ends the scan even when it is unordered,
            // so nothing behind it moves this frame.
            if (Info.bWaitingStartWWW)
            {
                break;
            }
            if (Info.AssetBytes == null)
            {
                break;
            }
            if (Info.AssetBytes.isDone == false)
            {
                if (Info.bLoadOrder)
                {
                    break;
                }
                nIndex++;
                continue;
            }

            // A failed download is logged and still moves on, so its callback runs with the failed
            // WWW, or, for a bundle, with no bundle and no request.
            if (Info.AssetBytes.error != null)
            {
                if (!string.IsNullOrEmpty(Info.AssetBytes.url))
                {
                    ClientLog.Instance.LogError("LoadAsset error : Name [" + Info.szAssetName + "] : " + Info.AssetBytes.error + "Url:" + Info.AssetBytes.url);
                }
                else
                {
                    ClientLog.Instance.LogError("LoadAsset error : Name [" + Info.szAssetName + "] : " + Info.AssetBytes.error + "Url: Null");
                }
            }
            else
            {
                if (Info.bWWWType == false)
                {
                    // The bundle's assets are all loaded synchronously here. AssetReq is created
                    // already done, so the second pass never waits on it.
                    AssetBundle Asset = Info.AssetBytes.assetBundle;
                    Info.FromFileAsset = Asset;
                    if (null != Asset)
                    {
                        Info.AssetReq = new AssetBundleRequestX();
                        Info.AssetReq.allAssets = Asset.LoadAll();
                        Info.AssetReq.isDone = true;
                    }
                }
            }

            m_AssetLoadFromFile.RemoveAt(nIndex);
            m_AssetLoadFromMem.Add(Info);
            // Both owners and duplicates of text data count toward the one-per-frame limit.
            if (IsProcessOnePerframe(Info.AssetType))
            {
                break;
            }
        }

        //处理已从文件加载的资源
        nIndex = 0;
        // Shown code only ever creates finished requests or none, so entries in this pass move
        // straight on. The ordered wait applies only to an unfinished AssetReq.
        while (m_AssetLoadFromMem.Count > nIndex)
        {
            Info = m_AssetLoadFromMem[nIndex];
            if (Info.AssetReq != null && !Info.AssetReq.isDone)
            {
                if (Info.bLoadOrder)
                {
                    break;
                }
                nIndex++;
                continue;
            }

            m_AssetLoadFromMem.RemoveAt(nIndex);
            nInfo = null;
            LoadParam = Info.LoadParam;

            // An owner's download is saved only when it succeeded, came from a URL other than the
            // bare asset name, holds bytes, and its type does not save itself. Short-circuiting
            // means SaveAssetToDisk runs only when the earlier checks pass, and the CRC is updated
            // only when the save returns true.
            if (!Info.bUseExists)
            {
                //保存下载的文件
                if (Info.bDownload && Info.AssetBytes.error == null && Info.AssetBytes.url != Info.szAssetName
                    && Info.AssetBytes.bytes != null && Info.AssetBytes.bytes.Length > 0
                    && !AssetPath.GetInstance().IsSelfSaveFileAssetType(Info.AssetType)
                    && AssetDownloader.GetInstance().SaveAssetToDisk(Info.szAssetName, Info.AssetType, Info.AssetBytes.bytes))
                {
                    FileVersionManager.Instance.UpdateLocalFileCRC(Info.szAssetName, Info.AssetType);
                }

                if (Info.bWWWType)
                {
                    if (LoadParam.CallBack2 != null)
                    {
                        try
                        {
                            // The callback receives the WWW itself, along with whether it came
                            // from a download.
                            LoadParam.CallBack2(Info.AssetBytes, LoadParam.Param, Info.bDownload);
                        }
                        catch (System.Exception e)
                        {
                            ClientLog.Instance.LogError("Load asset callback2 exception [" + Info.szAssetName + "] : ");
                            ClientLog.Instance.LogError(e.ToString());
                        }
                    }
                }
                else
                {
                    // Registers the bundle with its accumulated count: 1 for this request plus 1
                    // per duplicate. When there is no callback, the result is null or the caller's
                    // request is no longer valid, this request's reference is released instead.
                    nInfo = AssetInfoMgr.Instance.AddAssetInfo(Info.szAssetName, Info.FromFileAsset, Info.AssetReq, Info.iRefCount, Info.AssetType, Info.ResType);
                    if (LoadParam.CallBack != null)
                    {
                        try
                        {
                            if (nInfo != null && (LoadParam.Param == null || LoadParam.Param.LoadParam == null || LoadParam.Param.LoadParam.IsAssetValid()))
                            {
                                LoadParam.CallBack(nInfo, LoadParam.Param);
                            }
                            else
                            {
                                AssetInfoMgr.Instance.DecRefCount(Info.szAssetName, true, true);
                            }
                        }
                        catch (System.Exception e)
                        {
                            ClientLog.Instance.LogError("Load asset callback exception [" + Info.szAssetName + "] : ");
                            ClientLog.Instance.LogError(e.ToString());
                        }
                    }
                    else
                    {
                        AssetInfoMgr.Instance.DecRefCount(Info.szAssetName, true, true);
                    }
                }
            }
            else if (Info.bWWWType)
            {
                // A raw duplicate receives the WWW it adopted from its owner.
                if (LoadParam.CallBack2 != null)
                {
                    try
                    {
                        LoadParam.CallBack2(Info.AssetBytes, LoadParam.Param, Info.bDownload);
                    }
                    catch (System.Exception e)
                    {
                        ClientLog.Instance.LogError("Load asset callback2 exception [" + Info.szAssetName + "] : ");
                        ClientLog.Instance.LogError(e.ToString());
                    }
                }
            }
            else
            {
                if (LoadParam.CallBack != null)
                {
                    try
                    {
                        // A bundle duplicate looks up the bundle already registered under its
                        // name. When that fails, or the request is no longer valid, the reference
                        // counted for this request is dropped.
                        nInfo = AssetInfoMgr.Instance.FindAssetInfo(Info.szAssetName);
                        if (nInfo != null && (LoadParam.Param == null || LoadParam.Param.LoadParam == null || LoadParam.Param.LoadParam.IsAssetValid()))
                        {
                            LoadParam.CallBack(nInfo, LoadParam.Param);
                        }
                        else
                        {
                            AssetInfoMgr.Instance.DecRefCount(Info.szAssetName, true, true);
                        }
                    }
                    catch (System.Exception e)
                    {
                        ClientLog.Instance.LogError("Load asset callback exception [" + Info.szAssetName + "] : ");
                        ClientLog.Instance.LogError(e.ToString());
                    }
                }
                else
                {
                    AssetInfoMgr.Instance.DecRefCount(Info.szAssetName, true, true);
                }
            }

            //释放文件
            bool bDisposed = false;
            // After the callbacks, a raw file's WWW is offered to same-named entries still queued.
            // This entry drops its reference only when none of them took it.
            if (Info.bWWWType)
            {
                bDisposed = SetWWWToNextLoad(Info.szAssetName, Info.AssetBytes);
            }
            if (bDisposed == false && Info.AssetBytes != null)
            {
                Info.AssetBytes = null;
            }
        }

        //读当前WWW的条数，判断是否可以开始等待加载的www
        CheckStartNewWWW();
    }
}
