/*
 * Loads the client's configuration tables in two stages and answers typed lookups over the parsed
 * data held by the DataLoader singleton. LoadFirstXmlData requests the default ini and a small set
 * of core tables, each bound to a DataLoader parse method. LoadFirstDataCallBack runs the matching
 * parser, unregisters it, and calls OnFirstDataLoadDone once no parser remains and the ini has
 * arrived. LoadSecondXmlData requests the larger set that InitSecondXmlFile prepared during Awake,
 * split between keyed parse handlers and an index-aligned queue of Thrift objects; both callbacks
 * drive a login progress bar and call OnSecondDataLoadDone when their shared count reaches
 * mMaxLength. Per-song chart data for dynamic, traditional and battle modes is loaded on demand,
 * dispatched by a tag string in LoadModeInputDataCallBack, and then handed to the caller's load
 * parameter, while the remaining getters wrap DataLoader queries with null checks, defaults and
 * small selections.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using IxbeLix;
using DataTable;


/// <summary>
/// Awake binds the DataLoader singleton and builds the second-stage request lists, so the load
/// methods and most getters rely on Awake having run first.
/// </summary>
public class ClientDataLoader : MonoBehaviour
{
    /// <summary>
    /// The DataLoader singleton captured in Awake owns every parsed table. Several getters treat a
    /// null value here as not yet loaded and return an empty string or null.
    /// </summary>
    private DataLoader m_Loader;
    /// <summary>
    /// Set by OnFirstDataLoadDone. IsFirstDataLoad combines it with m_Loader being set, and
    /// LoadFirstXmlData uses that result to skip repeat requests.
    /// </summary>
    private bool m_bFirstDataLoad;
    /// <summary>
    /// Set by OnSecondDataLoadDone. It lets LoadSecondXmlData return early once the request lists
    /// have been released.
    /// </summary>
    private bool m_bSecondDataLoad;
    /// <summary>
    /// Realtime when the first stage was requested; OnFirstDataLoadDone subtracts it to log how
    /// long the stage took.
    /// </summary>
    private float m_fBeginLoadXmlTime;
    /// <summary>
    /// Realtime when the second stage was requested; OnSecondDataLoadDone logs the elapsed time
    /// from it.
    /// </summary>
    private float m_fBeginLoadSecondXmlTime;
    /// <summary>
    /// Name colours for sex 0. They are read from the default ini in OnFirstDataLoadDone and
    /// returned by GetPlayerNameColor.
    /// </summary>
    private Color m_corBoyNameColor;
    private Color m_corGirlNameColor;
    /// <summary>
    /// Outline or effect colours that pair with the name colours above, assigned in
    /// OnFirstDataLoadDone and returned by GetPlayerNameEffectColor.
    /// </summary>
    private Color m_corBoyNameEffectColor;
    private Color m_corGirlNameEffectColor;
    /// <summary>
    /// Player tags grouped by their Type, built lazily on the first GetPlayerTagDict call and
    /// reused after that.
    /// </summary>
    private Dictionary<int, List<PlayerTag>> m_dictPlayerTag = null;
    /// <summary>
    /// Tracks one photo or T-show batch of dynamic chart files, mapping each asset name to whether
    /// its data has been parsed. LoadDynInputData clears it for every batch, and
    /// LoadModeInputDataCallBack runs the load parameter only when every value is true.
    /// </summary>
    private Dictionary<string, bool> mFileKeyDic = new Dictionary<string, bool>();

    // dateName&Function
    public Dictionary<string, LoaderHandle> mLoaderHandleDic1 = new Dictionary<string, LoaderHandle>();
    /// <summary>
    /// Second-stage parse handlers keyed by asset name and filled in InitSecondXmlFile. Each entry
    /// is removed after its asset parses, and the whole map is set to null in OnSecondDataLoadDone.
    /// </summary>
    public Dictionary<string, LoaderHandle> mLoaderHandleDic2 = new Dictionary<string, LoaderHandle>();

    // DataLoadQueue
    private List<string> mDataNameList = new List<string>();

    /// <summary>
    /// Thrift objects that the queued tables deserialize into. Entry i pairs with mDataNameList[i],
    /// and LoadNewDataCallBack receives i as its parameter to find its target. Both lists are set
    /// to null when the second stage completes.
    /// </summary>
    private List<Thrift.Protocol.TBase> mTBaseList = new List<Thrift.Protocol.TBase>();

    // Process
    private int mMaxLength = 0;

    /// <summary>
    /// Counts keyed second-stage callbacks as they arrive, whether or not the asset parsed. It is
    /// also the base of the queued tables' progress estimate. mMaxLength holds the total of keyed
    /// and queued tables, set at the end of InitSecondXmlFile.
    /// </summary>
    private int mCurrLength = 0;

    /// <summary>
    /// Counts queued-table callbacks. The stage completes when this count plus mCurrLength equals
    /// mMaxLength; for example, 10 keyed and 90 queued tables complete at 100.
    /// </summary>
    private int mNewDataDoneCount = 0;

    /// <summary>
    /// Set when the default ini callback arrives, even if its bytes were empty. First-stage
    /// completion waits for this flag as well as for the handler map to empty.
    /// </summary>
    private bool m_bDefaultIniArrived = false;

    /// <summary>
    /// Maps the tag strings used by the chart loaders to the parse variant to run. It is built
    /// once, on the first chart callback, and is shared by every instance because it is static.
    /// </summary>
    private static Dictionary<string, int> s_AssetNameMusicInfoIndexMap;

    /// <summary>
    /// Signature of the keyed-table parsers: DataLoader methods that read one table from the given
    /// stream.
    /// </summary>
    public delegate bool LoaderHandle(Stream stream);

    /// <summary>
    /// m_Loader must be assigned before InitSecondXmlFile runs, because that method reads
    /// m_Loader's parse methods and table objects to build the second-stage lists.
    /// </summary>
    private void Awake()
    {
        m_Loader = DataLoader.GetInstance();
        InitSecondXmlFile();
    }

    /// <summary>
    /// The layout root whose current width and height TransPosX and TransPosY scale against.
    /// </summary>
    private UIAutoAlignRoot autoAlignRoot
    {
        get
        {
            return GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot;
        }
    }

    /// <summary>
    /// 首次数据加载完成
    /// </summary>
    public bool IsFirstDataLoad()
    {
        // Returns true only after OnFirstDataLoadDone has run and Awake has set m_Loader.
        return (m_Loader != null && m_bFirstDataLoad);
    }

    /// <summary>
    /// 二次数据加载完成
    /// </summary>
    public bool IsSecondDataLoad()
    {
        return (m_Loader != null && m_bSecondDataLoad);
    }

    ///  <summary>
    ///  转到当前因分辨率导致的位置
    ///  </summary>
    public int TransPosX(int x)
    {
        // Scales a coordinate laid out for a 1024-wide reference to the current root width. It
        // multiplies before dividing, so integer truncation happens only once: with a root width
        // of 1280, x = 512 gives 512 * 1280 / 1024 = 640.
        int nNewPos = x * autoAlignRoot.GetRootWidth() / 1024;
        return nNewPos;
    }

    public int TransPosY(int y)
    {
        // Does the same for height against 768: with a root height of 960, y = 384 gives 384 * 960
        // / 768 = 480.
        int nNewPos = y * autoAlignRoot.GetRootHeight() / 768;
        return nNewPos;
    }

    public MusicListTabLine GetMusicData(int iSongId)
    {
        // The song id is passed to the loader as a short.
        return m_Loader.GetMusicList((short)iSongId);
    }

    public MusicListTabLine GetMusicDataByIndex(int iIndex)
    {
        return m_Loader.GetMusicListByIndex(iIndex);
    }

    public string GetMusicModeDesc(EDanceMode mode)
    {
        // Dance-mode descriptions are laid out contiguously in the message table from
        // MESSAGE_ID.DANCE, in the same order as EDanceMode from DANCE_MODE_DEFAULT.
        int iId = (int)MESSAGE_ID.DANCE + (int)mode - (int)EDanceMode.DANCE_MODE_DEFAULT;
        return GetMessageTxt(iId);
    }

    public string GetMusicLevelDesc(EMusicLevel level)
    {
        return GlobalFunction.GetDanceDifficultString(level) as string;
    }

    public string GetMusicName(int iSongId)
    {
        MusicListTabLine musicData = GetMusicData(iSongId);
        // Returns null when the song id has no row in the music list.
        if (musicData != null)
            return musicData.M_szName;

        return null;
    }

    public string GetMusicPrefabName(int iSongId)
    {
        MusicListTabLine musicData = GetMusicData(iSongId);
        if (musicData != null)
            return musicData.M_PrefabsName;

        return null;
    }

    /// <summary>
    /// 获取资源列表描述
    /// </summary>
    /// <param name="id">资源编号（与UI_ASSET_ID对应）</param>
    /// <returns>资源的描述信息</returns>
    public UIAssetListTabLine GetUIAssetListData(GUIDefines.UI_ASSET_ID id)
    {
        return m_Loader.GetUIAssetList((int)id);
    }
    //加载原始数据
    public void LoadDynInputData(int iSongId, EMusicLevel nLevel, BaseLoadParam param, EDanceMode eMode)
    {
        // Returns without requesting anything when data for this song, level and mode is already
        // available.
        if (GetDynInputData(iSongId, nLevel, eMode) != null)
            return;
        string szAssetName = string.Empty;
        string szParam = string.Empty;

        // Photo and T-show modes fetch the song's own chart plus every song that PhotoModeLogic
        // lists, as one batch tracked in mFileKeyDic.
        if ((MusicDanceMain.IsPhotoMode(eMode) || MusicDanceMain.IsTShowMode(eMode)))
        {
            // Clearing the map starts a new batch, so completion counts only the files requested
            // in this call.
            mFileKeyDic.Clear();
            List<int> needLoadMusicIdList = new List<int>();
            needLoadMusicIdList.Add(iSongId);
            List<int> musicLst = PhotoModeLogic.GetInstance().GetInputMusicIdList();
            if (musicLst != null && musicLst.Count > 0)
            {
                needLoadMusicIdList.AddRange(musicLst);
            }
            for (int i = 0; i < needLoadMusicIdList.Count; i++)
            {
                int tmp_MusicId = needLoadMusicIdList[i];
                // A song whose photo chart the loader already holds is not requested and is not
                // added to the batch.
                if (null == m_Loader.GetPhotoDynInputDataById(tmp_MusicId))
                {
                    // The tag for these requests is the asset name itself, which is none of the
                    // tags in s_AssetNameMusicInfoIndexMap, so LoadModeInputDataCallBack parses
                    // them through the mFileKeyDic path. For example, song 7 requests
                    // "dynamicmusicdata_7_txtpkg".
                    szAssetName = "dynamicmusicdata_" + tmp_MusicId + "_txtpkg";
                    szParam = szAssetName;
                    // A song that appears twice in the list is requested only once.
                    if (mFileKeyDic.ContainsKey(szParam))
                    {
                        continue;
                    }
                    mFileKeyDic.Add(szParam, false);
                    TextAssetMgr.LoadAsset(szAssetName, new AssetLoadCallback(LoadModeInputDataCallBack), new ParamData(szParam, param));
                }
            }
            return;
        }
        else if (MusicDanceMain.IsDynamicLoversMode(eMode))
        {
            // Lovers charts use their own asset, and the DynamicLvsData_Split tag makes the
            // callback parse them with the lovers flag set.
            szAssetName = "dynlvsdata_" + iSongId + "_txtpkg";
            szParam = "DynamicLvsData_Split";
        }
        else
        {
            szAssetName = "dynamicmusicdata_" + iSongId + "_txtpkg";
            szParam = "DynamicMusicData_Split";
            // 公开编辑器，从本地加载
            if (OpenMusicEdit.IsOpenMusicEditVersion() && AssetDownloader.GetInstance().IsFileExistLocal(szAssetName, EAssetType.ASSET_EXT))
            {
                // In the public music-editor build, a locally saved file is loaded from the save
                // path through AssetLoader instead of the packaged asset, and
                // LoadOpenEditInputDataCallBack handles it.
                AssetLoader.GetInstance().LoadWWW(szAssetName, EAssetType.ASSET_EXT, EAssetResType.TextAsset,
                EAssetLoadType.ASSET_LOAD_SAVE_PATH, LoadOpenEditInputDataCallBack, new ParamData(param));
                return;
            }
        }
        // The tag travels in ParamData and selects the parser in LoadModeInputDataCallBack.
        TextAssetMgr.LoadAsset(szAssetName, new AssetLoadCallback(LoadModeInputDataCallBack), new ParamData(szParam, param));
    }
    //加载传统
    public void LoadTrdInputData(int iSongId, EMusicLevel nLevel, BaseLoadParam param, EDanceMode eMode)
    {
        if (GetTrdInputData(iSongId, nLevel, eMode) != null)
            return;
        // Traditional lovers mode has its own mode check, separate from the dynamic lovers check
        // used by LoadDynInputData.
        bool bIsLoversMode = MusicDanceMain.IsTraditionalLoversMode(eMode);
        string szAssetName = string.Empty;
        string szParam = string.Empty;
        if (bIsLoversMode)
        {
            // For example, song 42 in lovers mode requests "trdlvsdata_42_txtpkg" with the tag
            // TRALvsData_Split, and the callback parses it with ParseTrdInputData(stream, true).
            szAssetName = "trdlvsdata_" + iSongId + "_txtpkg";
            szParam = "TRALvsData_Split";
        }
        else
        {
            szAssetName = "tramusicdata_" + iSongId + "_txtpkg";
            szParam = "TRAMusicData_Split";
        }

        TextAssetMgr.LoadAsset(szAssetName, new AssetLoadCallback(LoadModeInputDataCallBack), new ParamData(szParam, param));
    }
    //加载竞技数据
    public void LoadBtlInputData(int iSongId, EMusicLevel nLevel, BaseLoadParam param, bool bIsLoversMode)
    {
        // Battle mode takes the lovers flag directly instead of deriving it from a dance mode.
        if (GetBtlInputData(iSongId, nLevel, bIsLoversMode) != null)
            return;
        string szAssetName = string.Empty;
        string szParam = string.Empty;
        if (bIsLoversMode)
        {
            szAssetName = "btllvsdata_" + iSongId + "_txtpkg";
            szParam = "BtlLvsData_Split";
        }
        else
        {
            szAssetName = "btlmusicdata_" + iSongId + "_txtpkg";
            szParam = "BtlMusicData_Split";
        }

        TextAssetMgr.LoadAsset(szAssetName, new AssetLoadCallback(LoadModeInputDataCallBack), new ParamData(szParam, param));
    }
    /// <summary>
    /// 获取动态模式的原始数据
    /// </summary>
    /// <param name="iSongId"></param>
    /// <param name="nLevel"></param>
    /// <param name="eMode"></param>
    /// <returns></returns>
    public DynInputData GetDynInputData(int iSongId, EMusicLevel nLevel, EDanceMode eMode)
    {
        // Base data is looked up by song, level and lovers flag. In photo or T-show mode it is
        // then passed to PhotoModeLogic, which returns the data to use for that mode. A null base
        // result is returned as it is, without consulting PhotoModeLogic.
        bool bLovers = MusicDanceMain.IsDynamicLoversMode(eMode);
        bool needPhotoMode = MusicDanceMain.IsPhotoMode(eMode) || MusicDanceMain.IsTShowMode(eMode);

        DynInputData data = m_Loader.GetDynInputData(iSongId, (int)nLevel, bLovers);

        if (needPhotoMode && data != null)
        {
            return PhotoModeLogic.GetInstance().GetPhotoDynInputData(data, iSongId, nLevel, eMode);
        }

        return data;
    }

    /// <summary>
    /// 获取传统模式的原始数据
    /// </summary>
    public TrdInputData GetTrdInputData(int iSongId, EMusicLevel nLevel, EDanceMode eMode)
    {
        bool bLovers = MusicDanceMain.IsTraditionalLoversMode(eMode);

        TrdInputData data = m_Loader.GetTrdInputData(iSongId, (int)nLevel, bLovers);

        // Only photo mode goes through PhotoModeLogic here; T-show mode returns the base
        // traditional data, unlike GetDynInputData.
        if ((MusicDanceMain.IsPhotoMode(eMode)) && data != null)
        {
            return PhotoModeLogic.GetInstance().GetPhotoTrdInputData(data, iSongId, nLevel, eMode);
        }

        return data;
    }
    /// <summary>
    /// 获取竞技模式下的原始数据
    /// </summary>
    /// <param name="iSongId"></param>
    /// <param name="nLevel"></param>
    /// <param name="bIsLovers"></param>
    /// <returns></returns>
    public BtlInputData GetBtlInputData(int iSongId, EMusicLevel nLevel, bool bIsLovers)
    {
        return m_Loader.GetBtlInputData(iSongId, (int)nLevel, bIsLovers);
    }

    public void GetAnimFusionCut(int iAnimId, out bool bFusion)
    {
        // The animation id is passed to the loader as a short.
        AnimListTabLine animListTabLine = m_Loader.GetAnimData((short)iAnimId);
        if (animListTabLine != null)
        {
            // The out flag is the inverse of the row's Fusion column, and an id with no row yields
            // true.
            bFusion = !animListTabLine.Fusion;
        }
        else
        {
            bFusion = true;
        }
    }

    public string GetSoundName(SOUND_ID iSoundId)
    {
        return GetSoundName((int)iSoundId);
    }
    public string GetSoundName(int iSoundId)
    {
        // Returns an empty string if called before Awake has bound the loader.
        if (m_Loader == null)
            return string.Empty;

        return m_Loader.GetSoundName(iSoundId);
    }

    public BaseCfg GetBaseCfg()
    {
        return m_Loader.GetBaseCfg();
    }

    /// <summary>
    /// Returns null when the base config is missing; soundCfg, effectCfg and timeCfg all follow
    /// this pattern.
    /// </summary>
    public SoundCfg soundCfg
    {
        get
        {
            BaseCfg baseCfg = GetBaseCfg();
            if (baseCfg != null)
                return baseCfg.SoundCfg;
            return null;
        }
    }

    public EffectCfg effectCfg
    {
        get
        {
            BaseCfg baseCfg = GetBaseCfg();
            if (baseCfg != null)
                return baseCfg.EffectCfg;
            return null;
        }
    }

    public TimeCfg timeCfg
    {
        get
        {
            BaseCfg baseCfg = GetBaseCfg();
            if (baseCfg != null)
                return baseCfg.TimeCfg;
            return null;
        }
    }

    public float GetContractTimeCoefficient(int nBpm)
    {
        // Picks the coefficient for the BPM band: up to 100, 101 to 140, 141 to 170, and above
        // 170. A song at 150 BPM returns FBpm140_170; 170 still falls in that band, and 171 moves
        // to FBpm170.
        ContractTimeCoefficient contractTime = GetBaseCfg().contractTimeCoefficient;

        if (nBpm <= 100) return (float)contractTime.FBpm0_100;
        if (nBpm > 100 && nBpm <= 140) return (float)contractTime.FBpm100_140;
        if (nBpm > 140 && nBpm <= 170) return (float)contractTime.FBpm140_170;
        return (float)contractTime.FBpm170;
    }

    public int GetDefaultMusicId()
    {
        BaseCfg baseCfg = GetBaseCfg();
        if (baseCfg != null)
        {
            if (baseCfg.DefaultMusic != null)
            {
                return baseCfg.DefaultMusic.NId;
            }
        }
        // Returns 0 when either the base config or its default-music entry is missing.
        return 0;
    }

    public ClientCfg GetClientCfg()
    {
        return m_Loader.GetClientCfg();
    }

    public string GetNudePlayerModel(byte bSex, int iAvatarPart, int iModelIndex)
    {
        return m_Loader.GetNudePlayerModel(bSex, iAvatarPart, iModelIndex);
    }

    /// <summary>
    /// 个性签名国家图标
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, List<PlayerTag>> GetPlayerTagDict()
    {
        // The grouping is built once, and later calls return the same dictionary, so a caller that
        // modifies it changes what every caller sees. If the tag table is still null on the first
        // call, an empty dictionary is cached and returned from then on.
        if(null != m_dictPlayerTag)
        {
            return m_dictPlayerTag;
        }
        m_dictPlayerTag = new Dictionary<int, List<PlayerTag>>();
        if(null != DataLoader.GetInstance().mPlayerTagMap.VPlayerTag)
        {
            foreach(PlayerTag tag in DataLoader.GetInstance().mPlayerTagMap.VPlayerTag.Values )
            {
                List<PlayerTag> tagList = null;
                // Tags are grouped by Type and keep the table's enumeration order within each
                // group.
                if(false == m_dictPlayerTag.ContainsKey(tag.Type))
                {
                    tagList = new List<PlayerTag>();
                    m_dictPlayerTag.Add(tag.Type, tagList);
                }
                else
                {
                    tagList = m_dictPlayerTag[tag.Type];
                }
                tagList.Add(tag);
            }
        }
        return m_dictPlayerTag;
    }

    public string GetPlayerTagTypeMsg(int type)
    {
        ClientCfg clientCfg = GetClientCfg();
        // type indexes TagTypeMsg, whose entries are message ids. The result is empty when any
        // part of the config chain is missing or type is not below the list's count: with three
        // entries, type 2 looks up TagTypeMsg[2] and type 3 returns an empty string.
        if (null == clientCfg ||
            null == clientCfg.PlayerTagCfg ||
            null == clientCfg.PlayerTagCfg.TagTypeMsg ||
            !(clientCfg.PlayerTagCfg.TagTypeMsg.Count > type)) return string.Empty;
        else return GetMessageTxt(clientCfg.PlayerTagCfg.TagTypeMsg[type]);
    }

    /// <summary>
    /// 按场景类型获得场景配置
    /// </summary>
    public List<StageCfg> GetStageCfg(EStageType type)
    {
        Dictionary<int, StageCfg> cfg = m_Loader.GetStageCfg();

        List<StageCfg> stageList = new List<StageCfg>();
        // Builds a new list on every call, keeping only the stages of the requested type.
        foreach (StageCfg stageCfg in cfg.Values)
        {
            if (stageCfg.StageType == type)
                stageList.Add(stageCfg);
        }
        return stageList;
    }

    ///
    /// 场景点自定义功能
    public string GetStagePointName(StagePoint stagePoint, int nid)
    {
        string szPointName;
        // Slots 1 to 6 read the matching PointName field, and a null name becomes an empty string.
        switch (nid)
        {
            case 1:
                if (stagePoint.PointName1 != null)
                    szPointName = stagePoint.PointName1;
                else
                    szPointName = string.Empty;
                break;
            case 2:
                if (stagePoint.PointName2 != null)
                    szPointName = stagePoint.PointName2;
                else
                    szPointName = string.Empty;
                break;
            case 3:
                if (stagePoint.PointName3 != null)
                    szPointName = stagePoint.PointName3;
                else
                    szPointName = string.Empty;
                break;
            case 4:
                if (stagePoint.PointName4 != null)
                    szPointName = stagePoint.PointName4;
                else
                    szPointName = string.Empty;
                break;
            case 5:
                if (stagePoint.PointName5 != null)
                    szPointName = stagePoint.PointName5;
                else
                    szPointName = string.Empty;
                break;
            case 6:
                if (stagePoint.PointName6 != null)
                    szPointName = stagePoint.PointName6;
                else
                    szPointName = string.Empty;
                break;
            default://没有子点的
                // Any other nid, such as 0 or 7, falls back to PointName1.
                if (stagePoint.PointName1 != null)
                {
                    szPointName = stagePoint.PointName1;
                }
                else
                {
                    szPointName = string.Empty;
                }
                break;
        }
        return szPointName;
    }

    public StagePoint GetStagePoint(int nId)
    {
        return m_Loader.GetStagePoint(nId);
    }

    /// <summary>
    /// 获取场景点的配置
    /// </summary>
    /// <param name="stageType">场景模式</param>
    /// <param name="gameModel">玩家模式</param>
    /// <param name="pointType">点类型</param>
    /// <param name="nCount">玩家个数</param>
    /// <returns></returns>
    public List<string> GetStagePoint(EStageType stageType, EGameModel gameModel, bool bIsLovers, EPointType pointType, int nCount, bool bAddBossPoint = false)
    {
        List<string> pointNameList = new List<string>();
        StagePoint data;
        // Finds the first row, in map enumeration order, that matches stage type, game model,
        // point type, player count and lovers flag.
        if (m_Loader.mStagePointMap.VStagePoint != null)
        {
            foreach (var pair in m_Loader.mStagePointMap.VStagePoint)
            {
                data = pair.Value;
                if (data.StageType == stageType && data.GameModel == gameModel &&
                    data.PointType == pointType && data.PlayerNumber == nCount && data.IsLovers == bIsLovers)
                {
                    // Adds slots 1 to 4 in order, and adds slot 5 only when a boss point is
                    // requested; slot 6 is never added here. The list is empty when no row matches
                    // or the map is not loaded.
                    for (int i = 1; i < 5; i++)
                        pointNameList.Add(GetStagePointName(data, i));

                    if (bAddBossPoint)
                        pointNameList.Add(GetStagePointName(data, 5));

                    break;
                }
            }
        }
        return pointNameList;
    }

    public List<string> GetStagePointList(int nId)
    {
        List<string> pointNameList = new List<string>();
        StagePoint data = GetStagePoint(nId);
        // Puts FirstPoint first and FirstPoint2 second, then the remaining slots 1 to 4 in
        // ascending order. With FirstPoint 3 and FirstPoint2 1, the order is slots 3, 1, 2, 4. A
        // first point outside 1 to 4 goes through GetStagePointName's fallback and removes no slot
        // from the loop.
        pointNameList.Add(GetStagePointName(data, data.FirstPoint));
        pointNameList.Add(GetStagePointName(data, data.FirstPoint2));
        for (int i = 1; i < 5; i++ )
        {
            if (i != data.FirstPoint && i != data.FirstPoint2)
            {
                pointNameList.Add(GetStagePointName(data, i));
            }
        }

        return pointNameList;
    }

    public StagePoint GetStagePointData(EStageType stageType, EGameModel gameModel, EPointType pointType, int nCount)
    {
        if (m_Loader.mStagePointMap.VStagePoint != null)
        {
            foreach (var pair in m_Loader.mStagePointMap.VStagePoint)
            {
                StagePoint data = pair.Value;
                // Unlike the list overload of GetStagePoint, this lookup does not compare the
                // lovers flag, so it returns the first row that matches the other four fields.
                if (data.StageType == stageType && data.GameModel == gameModel &&
                    data.PointType == pointType && data.PlayerNumber == nCount)
                {
                    return data;
                }
            }
        }
        return null;
    }

    public string GetStagePointName(EStageType stageType, EGameModel gameModel, EPointType pointType, int iPlayerCount, int iPointId)
    {
        // Returns an empty string when no row matches.
        StagePoint stagePoint = GetStagePointData(stageType, gameModel, pointType, iPlayerCount);
        if (stagePoint != null)
        {
            return GetStagePointName(stagePoint, iPointId);
        }
        return string.Empty;
    }


    public string GetWeddingWaitPosintName(int pSeatid)
    {
        NewBaseCfg cfg = m_Loader.GetNewBaseCfg();
        StagePoint mWaitPoint = null;
        // Seats 1 and 2 use the front waiting point, with the seat id as the slot. Later seats use
        // the back waiting point, shifted down by two, so seat 4 reads slot 2 of the back point.
        // When NewBaseCfg or its wedding waiting config is absent, the point ids come from
        // MarryPoint.
        if (pSeatid < 3)
        {
            mWaitPoint = GetStagePoint(cfg != null && cfg.MarryCfg.MarryWaitingCfg != null ? cfg.MarryCfg.MarryWaitingCfg.MarryWaitingFront : (int)MarryPoint.PrepareFont);
            return GetStagePointName(mWaitPoint, pSeatid);
        }
        else
        {
            mWaitPoint = GetStagePoint(cfg != null && cfg.MarryCfg.MarryWaitingCfg != null ? cfg.MarryCfg.MarryWaitingCfg.MarryWaitingBack : (int)MarryPoint.PrepareBack);
        }
        
        return GetStagePointName(mWaitPoint, pSeatid - 2);
    }

    public SpouseExp GetSpouseExpByVal(int val)
    {
        SpouseExp data = null;

        // Returns the first entry, in the table's enumeration order, whose Exp is not above val.
        // Null entries are skipped, and null is returned when no entry qualifies, so the result
        // depends on the order in which the table yields its rows.
        foreach (SpouseExp exp in m_Loader.mSpouseExpMap.VSpouseExp.Values)
        {
            if(exp == null)
            {
                continue;
            }

            if(exp.Exp <= val)
            {
                data = exp;
                break;
            }
           
        }
        return data;
    }

    /// <summary>
    /// 得到下一个养成
    /// </summary>
    /// <param name="nId"></param>
    /// <returns></returns>
    public BaseCourse GetBaseCourseNext(int nId)
    {
        BaseCourse baseCourse = m_Loader.GetBaseCourse(nId);
        // Only the first id in NextCourseIDGroup is followed. The result is null when the course
        // or its group is missing or empty.
        if (baseCourse != null && baseCourse.NextCourseIDGroup != null
            && baseCourse.NextCourseIDGroup.Count > 0)
        {
            return m_Loader.GetBaseCourse(baseCourse.NextCourseIDGroup[0]);
        }
        return null;

    }

    public string GetMessageTxt(MESSAGE_ID nId)
    {
        // Message lookups return an empty string, or null for the data overloads, while the loader
        // is not yet bound.
        if (m_Loader == null)
            return string.Empty;

        return m_Loader.GetMessageTxt((int)nId);
    }

    public string GetMessageTxt(int nId)
    {
        if (m_Loader == null)
            return string.Empty;

        return m_Loader.GetMessageTxt(nId);
    }

    public MessageTxt GetMessageTxtData(int nId)
    {
        if (m_Loader == null)
            return null;

        return m_Loader.GetMessageTxtData(nId);
    }

    public MessageTxt GetMessageTxtData(MESSAGE_ID nId)
    {
        if (m_Loader == null)
            return null;

        return m_Loader.GetMessageTxtData((int)nId);
    }

    public string GetMessageTxtString(MESSAGE_ID nId)
    {
        if (m_Loader == null)
            return string.Empty;

        // Unlike GetMessageTxt, this reads SzMessage from the row directly and returns an empty
        // string when the row is missing.
        MessageTxt messageTxt = m_Loader.GetMessageTxtData((int)nId);
        if (messageTxt != null)
            return messageTxt.SzMessage;

        return string.Empty;
    }

    public string GetMessageTxtString(int nId)
    {
        if (m_Loader == null)
            return string.Empty;

        MessageTxt messageTxt = m_Loader.GetMessageTxtData(nId);
        if (messageTxt != null)
            return messageTxt.SzMessage;

        return string.Empty;
    }

    public List<PlayerIcon> GetPlayerIcon(Byte sex)
    {
        List<PlayerIcon> list = new List<PlayerIcon>();

        // Returns a new list of the icons whose BSex equals sex; the list is empty when the icon
        // table has not been loaded.
        if (m_Loader.mPlayerIconMap.VPlayerIcon != null)
        {
            foreach (PlayerIcon data in m_Loader.mPlayerIconMap.VPlayerIcon.Values)
            {
                if (data.BSex == sex)
                {
                    list.Add(data);
                }
            }
        }
        return list;
    }

    public string GetPlayerIconName(int szId)
    {
        PlayerIcon playerIcon = m_Loader.GetPlayerIcon(szId);
        if (playerIcon == null)
        {
            // A missing id falls back to the icon with id 0, and the result is an empty string if
            // that icon is missing too.
            playerIcon = m_Loader.GetPlayerIcon(0);//设置默认
        }
        if (playerIcon != null)
        {
            return playerIcon.SzIconPKG;
        }
        return string.Empty;
    }

    public Color GetPlayerNameColor(byte sex)
    {
        // Sex 0 selects the boy colour, and every other value selects the girl colour.
        return (sex == 0) ? m_corBoyNameColor : m_corGirlNameColor;
    }

    public Color GetPlayerNameEffectColor(byte sex)
    {
        return (sex == 0) ? m_corBoyNameEffectColor : m_corGirlNameEffectColor;
    }

    public GameFValue ParseGameFValue(byte[] txtBytes)
    {
        // Wraps the raw bytes in a stream and deserializes them as XML into the requested type
        // through XmlObjDeserializer.
        System.IO.MemoryStream ms = new System.IO.MemoryStream(txtBytes);
        GameFValue gameFValue = XmlObjDeserializer.DeserialObj<GameFValue>(ms);
        return gameFValue;
    }

    public VersionUpdate ParseVersionUpdate(byte[] txtBytes)
    {
        System.IO.MemoryStream ms = new System.IO.MemoryStream(txtBytes);
        VersionUpdate versionUpdate = XmlObjDeserializer.DeserialObj<VersionUpdate>(ms);
        return versionUpdate;
    }

    public int GetDefaultDanceStage()
    {
        NewBaseCfg baseCfg = m_Loader.GetNewBaseCfg();
        // Returns 0 when NewBaseCfg is missing.
        return baseCfg == null ? 0 : baseCfg.DefaultStageCfg.DefaultDanceStageId;
    }

    public int GetDefaultMainStage()
    {
        NewBaseCfg baseCfg = m_Loader.GetNewBaseCfg();
        return baseCfg == null ? 0 : baseCfg.DefaultStageCfg.DefaultMainStageId;
    }

    public int GetDefaultMainStageLightMap()
    {
        StageCfg stageCfg = m_Loader.GetStageCfg(GetDefaultMainStage());
        // Light map 1 is used when the default main stage has no row in the stage config.
        return stageCfg == null ? 1 : stageCfg.DefaultLightMapId;
    }
    public int GetDefaultCreatePlayerStage()
    {
        NewBaseCfg baseCfg = m_Loader.GetNewBaseCfg();
        return baseCfg == null ? 0 : baseCfg.DefaultStageCfg.DefaultCreateStageId;
    }

    public int GetDefaultCreatePlayerStageLightMap()
    {
        StageCfg stageCfg = m_Loader.GetStageCfg(GetDefaultCreatePlayerStage());
        return stageCfg == null ? 1 : stageCfg.DefaultLightMapId;
    }

    public int GetDefaultTutoStageId()
    {
        NewBaseCfg baseCfg = m_Loader.GetNewBaseCfg();
        return baseCfg == null ? 0 : baseCfg.DefaultStageCfg.DefaultTutoStageId;
    }

    public int GetDefaultDanceAnim(int iAnimId)
    {
        BaseCfg baseCfg = GetBaseCfg();
        AnimListTabLine animTabLine = m_Loader.GetAnimData((short)iAnimId);
        if (baseCfg != null && animTabLine != null)
        {
            // Chooses the default dance whose animation Time is closest to the given animation's
            // Time. For example, a target Time of 8 against defaults with Times 5, 10 and 7 gives
            // differences 3, 2 and 1, so the third entry wins. Ties keep the earlier entry,
            // defaults without an animation row are skipped, and index stays 0 if no difference is
            // below 100000.
            int count = baseCfg.defaultDance.getResCount();
            int index = 0;
            float minSubTime = 100000;

            for (int i = 0; i < count; ++i)
            {
                AnimListTabLine defautAnimLine = m_Loader.GetAnimData((short)baseCfg.defaultDance.getDefaultResByIndex(i));
                if (defautAnimLine != null)
                {
                    float curSubTime = Mathf.Abs((float)defautAnimLine.Time - (float)animTabLine.Time);
                    if (curSubTime < minSubTime)
                    {
                        index = i;
                        minSubTime = curSubTime;
                    }
                }
            }

            return baseCfg.defaultDance.getDefaultResByIndex(index);
        }
        // Without a base config, or without a row for the given animation, the id is returned
        // unchanged.
        return iAnimId;
    }

    public int GetDefaultDanceIdle()
    {
        BaseCfg baseCfg = GetBaseCfg();

        // Returns 0 when the base config is missing.
        return baseCfg == null ? 0 : baseCfg.DanceSolo.DanceIdleId;
    }


    public string GetCreateObjAct(int nIndex)
    {
        ClientCfg cfg = GetClientCfg();
        if (cfg != null)
        {
            // nIndex is used directly as an index into SzAct.
            return cfg.CreateObjAct.SzAct[nIndex];
        }

        return string.Empty;
    }

    public int GetDailyRenovateCheckLvl(int nLvl)
    {

        BaseCfg _baseCfg = GetBaseCfg();
        // nLvl is one-based. With five configured levels, nLvl 5 returns element 4, while nLvl 6
        // returns -1, as does a missing config.
        if (_baseCfg == null || _baseCfg.CourseCfg == null ||
            _baseCfg.CourseCfg.DailyRenovateCheckLvl == null ||
            _baseCfg.CourseCfg.DailyRenovateCheckLvl.Count < nLvl)
        {
            return -1;
        }
        else
        {
            return _baseCfg.CourseCfg.DailyRenovateCheckLvl[nLvl- 1];
        }
    }

    /// <summary>
    /// 获取翅膀飞行高度
    /// </summary>
    /// <returns>翅膀飞行最小高度</returns>
    public float GetWingFlyHeight()
    {
        BaseCfg _baseCfg = GetBaseCfg();
        if (_baseCfg != null)
        {
            if (_baseCfg.FlyHeightCfg != null)
            {
                // The configured height is divided by 1000, so 1500 becomes 1.5. The result is 0
                // when no flight config exists.
                return (_baseCfg.FlyHeightCfg.WingFlyHeight) / 1000.0f;
            }
        }
        return 0f;
    }


    public string GetShowPictureURL()
    {
        BaseCfg baseCfg = GetBaseCfg();
        if (baseCfg != null)
            return baseCfg.ShowPictureURL;

        return string.Empty;
    }

    public void ClearLoadedXmlData()
    {
    }

    public void LoadFirstXmlData()
    {
        // Returns early once the first stage has completed, so a repeat call requests nothing.
        if (IsFirstDataLoad())
        {
            return;
        }

        m_fBeginLoadXmlTime = Time.realtimeSinceStartup;
        // The default ini has no handler entry. LoadFirstDataCallBack recognises it by name and
        // parses it with ParseDefaultIni.
        TextAssetMgr.LoadAsset("defaultini_txtpkg", new AssetLoadCallback(LoadFirstDataCallBack), new ParamData("defaultini_txtpkg"));

        // Each key is both the asset requested and the lookup key in LoadFirstDataCallBack, and
        // each value is the DataLoader method that parses that table.
        mLoaderHandleDic1["soundlist_txtpkg"] = m_Loader.ParseThriftSoundList;
        mLoaderHandleDic1["basecfg_txtpkg"] = m_Loader.ParseThriftBaseCfg;
        mLoaderHandleDic1["newbasecfg_txtpkg"] = m_Loader.ParseThriftNewBaseCfg;
        mLoaderHandleDic1["clientcfg_txtpkg"] = m_Loader.ParseThriftClientCfg;

        mLoaderHandleDic1["musiclist_txtpkg"] = m_Loader.ParseThriftMusicList;
        mLoaderHandleDic1["uiassetlist_txtpkg"] = m_Loader.ParseThriftUIAssetList;
        mLoaderHandleDic1["message_txtpkg"] = m_Loader.ParseThriftMessageTxt;

        // Issues one request per registered table, each carrying its key as the callback
        // parameter.
        foreach (string structData in mLoaderHandleDic1.Keys)
        {
            TextAssetMgr.LoadAsset(structData, new AssetLoadCallback(LoadFirstDataCallBack), new ParamData(structData));
        }
    }

    /// <summary>
    /// 初始化所有的二次加载文件
    /// </summary>
    private void InitSecondXmlFile()
    {
        {
            // Keyed second-stage tables: each asset name maps to the DataLoader parser that
            // LoadSecondDataCallBack calls for it.
            mLoaderHandleDic2["score_txtpkg"] = m_Loader.ParseThriftScoreOption;
            mLoaderHandleDic2["badword_txtpkg"] = m_Loader.ParseThriftBadWord;
            mLoaderHandleDic2["badname_txtpkg"] = m_Loader.ParseThriftBadName;
            mLoaderHandleDic2["limit_txtpkg"] = m_Loader.ParseThriftLimitDataGroup;
            mLoaderHandleDic2["func_txtpkg"] = m_Loader.ParseThriftFuncDataGroup;
            mLoaderHandleDic2["baseavatar_txtpkg"] = m_Loader.ParseThriftBaseAvatar;
            mLoaderHandleDic2["baseitem_txtpkg"] = m_Loader.ParseThriftBaseItem;
            mLoaderHandleDic2["actionlist_txtpkg"] = m_Loader.ParseThriftAnimList;
            mLoaderHandleDic2["btlnotelib_txtpkg"] = m_Loader.ParseThriftBtlNoteLib;
            mLoaderHandleDic2["tutorial_txtpkg"] = m_Loader.ParseThriftTutorialLine;
            mLoaderHandleDic2["robotofflinename_txtpkg"] = m_Loader.ParseThriftRobotOfflineName;
            mLoaderHandleDic2["level_txtpkg"] = m_Loader.ParseThriftLevel;
            mLoaderHandleDic2["basecourse_txtpkg"] = m_Loader.ParseThriftBaseCourse;
            mLoaderHandleDic2["activityresource_txtpkg"] = m_Loader.ParseThriftActivityResource;
            mLoaderHandleDic2["constellationswapline_txtpkg"] = m_Loader.ParseThriftConstellationSwapLine;
            mLoaderHandleDic2["baseguild_txtpkg"] = m_Loader.ParseThriftBaseGuild;
            // The Chinese conversion table is registered only in the TW Android build, so only
            // there does mMaxLength include it.
            if (CommonDefines.IsTWAndroidVersion())
            {
                mLoaderHandleDic2["chineseconvert_txtpkg"] = m_Loader.ParseChineseConvertTable;
            }
        }

        {
            // Queued tables are deserialized straight into the given DataLoader table object by
            // LoadNewDataCallBack, and the order of the addQueue calls fixes each table's index.
            addQueue("expression_txtpkg", m_Loader.mExpressionTxtMap, 1);
            addQueue("worldtransformicon_txtpkg", m_Loader.mWorldTransformIconArray, 1);
            addQueue("helpui_txtpkg", m_Loader.mHelpSettingMap, 1);
            addQueue("recharge_txtpkg", m_Loader.mRechargeMap, 1);
            addQueue("baseactive_txtpkg", m_Loader.mBaseActiveMap, 1);
            addQueue("rrcheckin_txtpkg", m_Loader.mRRCheckInMap, 1);
            addQueue("messagenotification_txtpkg", m_Loader.mMessageNotificationMap, 1);
        }

        {
            addQueue("playericon_txtpkg", m_Loader.mPlayerIconMap, 1);
            addQueue("effectlist_txtpkg", m_Loader.mEffectListMap, 1);
            addQueue("dancesololist_txtpkg", m_Loader.mDanceSoloListMap, 1);

            addQueue("giftlist_txtpkg", m_Loader.mGiftListMap, 1);
            addQueue("onthelist_txtpkg", m_Loader.mOnthelistMap, 1);
        }

        {
            addQueue("challengeline_txtpkg", m_Loader.mChallengeLineMap, 1);
            addQueue("rankingtitle_txtpkg", m_Loader.mRankingTitleMap, 1);
            addQueue("keeprankingaward_txtpkg", m_Loader.mKeepRankingAwardMap, 1);
            addQueue("popularitycourse_txtpkg", m_Loader.mPopularityCourseMap, 1);
            addQueue("levelcourse_txtpkg", m_Loader.mLevelCourseMap, 1);
            addQueue("platformshare_txtpkg", m_Loader.mPlatformShareMap, 1);
            addQueue("found_txtpkg", m_Loader.mFoundMap, 1);
            addQueue("cameralist_txtpkg", m_Loader.mCameraListMap, 1);
            addQueue("stagepoint_txtpkg", m_Loader.mStagePointMap, 1);
            addQueue("popularitylevel_txtpkg", m_Loader.mPopularityLevelMap, 1);
            addQueue("lottery_txtpkg", m_Loader.mLotteryDataMap, 1);

            addQueue("activitytask_txtpkg", m_Loader.mActivityTaskMap, 1);
            addQueue("avatardiy_txtpkg", m_Loader.mAvatarDIYMap, 1);
            addQueue("activitylevel_txtpkg", m_Loader.mActivityLevelMap, 1);
            addQueue("awardshow_txtpkg", m_Loader.mAwardShowMap, 1);

            addQueue("playertag_txtpkg", m_Loader.mPlayerTagMap, 1);
            addQueue("createplayerline_txtpkg", m_Loader.mCreatePlayerLineMap, 1);
            addQueue("mallavatardiy_txtpkg", m_Loader.mMallAvatarDiyMap, 1);
        }

        addQueue("privitytest_txtpkg", m_Loader.mPrivityTestMap, 1);
        addQueue("redheartrandom_txtpkg", m_Loader.mRedHeartRandomMap, 1);
        addQueue("socialanimation_txtpkg", m_Loader.mSocialAnimationMap, 1);
        addQueue("redhearttype_txtpkg", m_Loader.mRedHeartTypeMap, 1);
        addQueue("spouseexp_txtpkg", m_Loader.mSpouseExpMap, 1);
        addQueue("basefruitslots_txtpkg", m_Loader.mBaseFruitSlotsMap, 1);
        addQueue("itemconflict_txtpkg", m_Loader.mItemConflictMap, 1);
        addQueue("guildrankaward_txtpkg", m_Loader.mGuildRankAwardMap, 1);
        addQueue("renewsign_txtpkg", m_Loader.mReNewSignMap, 1);
        addQueue("actionpowermarketinfo_txtpkg", m_Loader.mActionPowerMarketInfoMap, 1);
        addQueue("missionrandomlimit_txtpkg", m_Loader.mMissionRandomLimitMap, 1);
        addQueue("missionrandommusic_txtpkg", m_Loader.mMissionRandomMusicMap, 1);
        addQueue("missionrandomaward_txtpkg", m_Loader.mMissionRandomAwardMap, 1);
        addQueue("missionnamelist_txtpkg", m_Loader.mMissionNameMap, 1);
        addQueue("missionrushbuylist_txtpkg", m_Loader.mMissionRushBuyMap, 1);
        addQueue("missionhplist_txtpkg", m_Loader.mMissionHPMap, 1);
        addQueue("missionmusicrefreshlist_txtpkg", m_Loader.mMissionMusicRefreshMap, 1);
        addQueue("basetask_txtpkg", m_Loader.mBaseTaskMap, 1);
        addQueue("socialtaskactive_txtpkg", m_Loader.mSocialTaskActiviveMap, 1);
        addQueue("storyinfo_txtpkg", m_Loader.mStoryInfoList, 1);

        // NPC配置
        addQueue("basenpc_txtpkg", m_Loader.mBaseNpcList, 1);
        addQueue("tourchapter_txtpkg", m_Loader.m_TourChapterMap, 1);

        // tour
        {
            addQueue("tourraid_txtpkg", m_Loader.m_TourRaidMap, 1);
            addQueue("achievement_txtpkg", m_Loader.m_AchievementMap, 1);
            addQueue("tourboss_txtpkg", m_Loader.mTourBossMap, 1);
            addQueue("tourskill_txtpkg", m_Loader.mTourSkillMap, 1);
            addQueue("tourstarprize_txtpkg", m_Loader.mTourStarPrizeMap, 1);
            addQueue("tourcost_txtpkg", m_Loader.mTourCostMap, 1);
        }
        // 竞演
        {
            addQueue("improviseoccupation_txtpkg", m_Loader.mImproviseOccupationMap, 1);
            addQueue("improviseconf_txtpkg", m_Loader.mImproviseConfMap, 1);
            addQueue("improviseshopitem_txtpkg", m_Loader.mImprovShopItemMap, 1);
        }
        {
            addQueue("composeconf_txtpkg", m_Loader.m_ComposeConfMap, 1);
            addQueue("newevolve_txtpkg", m_Loader.m_evolutionConfMap, 1);

            addQueue("badge_txtpkg", m_Loader.mBadgeMap, 1);
            addQueue("badgeposition_txtpkg", m_Loader.mBadgePositionMap, 1);

            //TRAIN system
            addQueue("train_txtpkg", m_Loader.mTrainMap, 1);
            addQueue("traincostcfg_txtpkg", m_Loader.mTrainCostCfgMap, 1);
            addQueue("trainsingerlevel_txtpkg", m_Loader.mTrainSingerLevelMap, 1);
            addQueue("traindancerlevel_txtpkg", m_Loader.mTrainDancerLevelMap, 1);
            addQueue("trainmodellevel_txtpkg", m_Loader.mTrainModelLevelMap, 1);
        }

        addQueue("fashioncenter_txtpkg", m_Loader.mFashionCenterMap, 1);
        addQueue("rechargecurrency_txtpkg", m_Loader.mRechargeCurrencyMap, 1);

        addQueue("guildtaskpay_txtpkg", m_Loader.mGuildTaskPayMap, 1);
        addQueue("guildquest_txtpkg", m_Loader.mGuildTaskMap, 1);
        addQueue("noviceguidelimit_txtpkg", m_Loader.mNoviceLimitMap, 1);
        addQueue("noviceguide_txtpkg", m_Loader.mNoviceGuideMap, 1);
        addQueue("functiondirect_txtpkg", m_Loader.mFunctionDirectMap, 1);
        addQueue("marrythanking_txtpkg", m_Loader.mMarryThankMap, 1);
        addQueue("marryfirework_txtpkg", m_Loader.mMarryFireWorkMap, 1);
        addQueue("marriedstage_txtpkg", m_Loader.mMarriedStageMap, 1);
        addQueue("guildsign_txtpkg", m_Loader.mGuildSignMap, 1);
        addQueue("guildshop_txtpkg", m_Loader.mGuildShopMap, 1);

        //公会新加配置文件
        addQueue("guildexp_txtpkg", m_Loader.mGuildExpMap, 1);
        addQueue("guildhonor_txtpkg", m_Loader.mGuildHonorMap, 1);
        addQueue("guildauthority_txtpkg", m_Loader.mGuildAuthorityMap, 1);
        addQueue("starlevel_txtpkg", m_Loader.mStarLightLevelMap, 1);
        addQueue("roomaction_txtpkg", m_Loader.mRoomActionMap, 1);

        {
            addQueue("nudelegconfig_txtpkg", m_Loader.m_NudeLegMap, 1);
            addQueue("vipprivilege_txtpkg", m_Loader.mVipPrevilegeMap, 1);
            addQueue("lover_txtpkg", m_Loader.mLoverLevelMap, 1);
            addQueue("bestfriend_txtpkg", m_Loader.mCloseFriendLevelMap, 1);
            addQueue("note_txtpkg", m_Loader.mNoteMap, 1);
            addQueue("touchanimationclick_txtpkg", m_Loader.mTouchAnimClickMap, 1);
            addQueue("touchanimationslide_txtpkg", m_Loader.mTouchAnimSlideMap, 1);

            //每日签到
            addQueue("sign_txtpkg", m_Loader.mSignInMap, 1);
            //新场景自定义
            addQueue("stagecfg_txtpkg", m_Loader.mStageCfgMap, 1);
        }

        addQueue("specialinputarray_txtpkg", m_Loader.mSpecialInputArrayList, 1);
        addQueue("specialinputdata_txtpkg", m_Loader.mSpecialInputDataList, 1);
        addQueue("tranotelib4_txtpkg", m_Loader.mTraditionaNoteDataMap, 1);
        addQueue("firework_txtpkg", m_Loader.m_fireworksMap, 1);

        // banner & action
        {
            addQueue("springidleaction_txtpkg", m_Loader.m_springActionMap, 1);
            addQueue("noviceavatar_txtpkg", m_Loader.m_avtInitMap, 1);
            addQueue("roomfilter_txtpkg", m_Loader.m_roomFilterMap, 1);
            addQueue("publicroom_txtpkg", m_Loader.m_groundRoomMap, 1);
            addQueue("groundroomcoordinate_txtpkg", m_Loader.m_groundRoomCoordMap, 1);
            addQueue("groundroombox_txtpkg", m_Loader.m_groundRoomBoxMap, 1);
            addQueue("refreshtime_txtpkg", m_Loader.m_refreshTimeMap, 1);
        }

        addQueue("announce_txtpkg", m_Loader.mAnnounceMap, 1);
        addQueue("announceselect_txtpkg", m_Loader.mAnnounceSelectMap, 1);
        addQueue("announceshop_txtpkg", m_Loader.mAnnounceShopMap, 1);
        addQueue("announceshopnew_txtpkg", m_Loader.mAnnounceShopNewMap, 1);
        addQueue("avatarpieces_txtpkg", m_Loader.mAvatarPiecesMap, 1);

        addQueue("announcephotocameralistcfg_txtpkg", m_Loader.mAnnounceCamMap, 1);
        addQueue("announcerewardpercent_txtpkg", m_Loader.m_announceRewardPercentConfMap, 1);

        addQueue("AnnounceStarParamConf_TxtPKG", m_Loader.m_announceLvLimitMap, 1);
        addQueue("gdapikeylist_txtpkg", m_Loader.m_GDApiKeyList, 1);
        addQueue("buildingopenlvl_txtpkg", m_Loader.m_BuildingOpenLvlList, 1);

        addQueue("difficulty_txtpkg", m_Loader.m_DifficultMap, 1);
        addQueue("hongbaoconfig_txtpkg", m_Loader.m_redPacketMap, 1);
        addQueue("ingameexpression_txtpkg", m_Loader.m_InDanceMotionMap, 1);
        addQueue("loversavatar_txtpkg", m_Loader.m_LoversAvatarMap, 1);
        addQueue("bindphone_txtpkg", m_Loader.m_BindPhoneMap, 1);
        addQueue("announceshoppreview_txtpkg", m_Loader.m_AnnouncePreviewRewardMap, 1);
        addQueue("opensystemguide_txtpkg", m_Loader.m_OpenSystemGuideMap, 1);
        addQueue("evaluationpush_txtpkg", m_Loader.m_EvaluationPushMap, 1);
        addQueue("noticebg_txtpkg", m_Loader.m_NoticeBgMap, 1);
        addQueue("marrystory_txtpkg", m_Loader.m_MarryStoryMap, 1);
        addQueue("marryroomcard_txtpkg", m_Loader.m_MarryRoomCardMap, 1);
        addQueue("optionsfunctionality_txtpkg", m_Loader.m_OptionsFunctionalityMap, 1);
        addQueue("sharepush_txtpkg", m_Loader.m_SharePushMap, 1);
        addQueue("fbinvite_txtpkg", m_Loader.m_FBInviteArrayMap, 1);
        addQueue("fbinvite_vn_txtpkg", m_Loader.m_VNFBInviteArrayMap, 1);
        addQueue("loverheartprize_txtpkg", m_Loader.m_LoverHeartPrizeMap, 1);
        addQueue("hearttask_txtpkg", m_Loader.m_LoverTaskMap, 1);
        addQueue("friendheartprize_txtpkg", m_Loader.m_FriendHeartPrizeMap, 1);
        addQueue("gameawardorder_txtpkg", m_Loader.m_GameAwardOrderMap, 1);
        addQueue("marrycardfontcost_txtpkg", m_Loader.m_MarryCardFontCostMap, 1);
        addQueue("remind_txtpkg", m_Loader.m_RemindMap, 1);
        addQueue("avataraction_txtpkg", m_Loader.m_AvatarRideWingAction, 1);
        addQueue("lovermodedance_txtpkg", m_Loader.m_LoverModeDance, 1);

        // Total of keyed handlers and queued tables, computed here before any callback removes a
        // handler. Both completion checks compare against it; for example, 16 keyed and 100 queued
        // tables give 116.
        mMaxLength = mLoaderHandleDic2.Count + mDataNameList.Count;
    }

    /// <summary>
    /// Appends the name and its target to the two parallel lists so they share an index; the type
    /// argument is not stored.
    /// </summary>
    private void addQueue(string _dataName, Thrift.Protocol.TBase _TBase, int type = 1)
    {
        mDataNameList.Add(_dataName);
        mTBaseList.Add(_TBase);
    }

    public void LoadSecondXmlData()
    {
        // Returns early after completion, which matters because OnSecondDataLoadDone sets the map
        // and lists used below to null.
        if (IsSecondDataLoad())
        {
            return;
        }

        m_fBeginLoadSecondXmlTime = Time.realtimeSinceStartup;
        // The counters are reset before any request so that progress and completion start from
        // zero.
        mCurrLength = 0;
        mNewDataDoneCount = 0;

        foreach (string structData in mLoaderHandleDic2.Keys)
        {
            TextAssetMgr.LoadAsset(structData, new AssetLoadCallback(LoadSecondDataCallBack), new ParamData(structData));
        }

        int i;
        for (i = 0; i < mDataNameList.Count; i++)
        {
            // The queue index is the callback's parameter. LoadNewDataCallBack uses it to pick the
            // Thrift object and to estimate progress.
            TextAssetMgr.LoadAsset(mDataNameList[i], new AssetLoadCallback(LoadNewDataCallBack), new ParamData(i));
        }
    }

    private void LoadFirstDataCallBack(AssetInfo pInfo, ParamData paramData)
    {
        TextAsset txtInfo = null;

        // Counts every first-stage callback on the logo screen, whether it succeeded or not.
        LogoLogic.AddLoadedCount();

        if (pInfo != null)
        {
            txtInfo = pInfo.ResTextAsset;
            if (null != txtInfo)
            { 
                if (txtInfo.bytes != null && txtInfo.bytes.Length > 0) 
                { 
                    MemoryStream stream = null;
                    // The map is null once the stage has finished. A registered table is parsed
                    // from a fresh memory stream and then unregistered.
                    if (mLoaderHandleDic1 != null && mLoaderHandleDic1.ContainsKey(paramData.szParam))
                    {
                        stream = new MemoryStream(txtInfo.bytes);
                        mLoaderHandleDic1[paramData.szParam].Invoke(stream);
                        // A table is unregistered only when its bytes arrived non-empty, so
                        // completion depends on every registered table parsing this way.
                        mLoaderHandleDic1.Remove(paramData.szParam);
                        stream.Close();
                    }
                    else if (paramData.szParam == "defaultini_txtpkg")
                    {
                        m_Loader.ParseDefaultIni(txtInfo);
                    }
                } 
            }
        } 

        // The text asset is released whether parsing ran or not.
        TextAssetMgr.DeleteAsset(paramData.szAssetName, true);

        // The ini counts as arrived even when its bytes were empty.
        if (paramData.szParam == "defaultini_txtpkg")
        {
            m_bDefaultIniArrived = true;
        }

        // Must stay after the removal above: completion runs once the last handler is removed and
        // the default ini has arrived, and OnFirstDataLoadDone sets mLoaderHandleDic1 to null.
        if (mLoaderHandleDic1 != null && mLoaderHandleDic1.Count == 0 && m_bDefaultIniArrived)
        {
            OnFirstDataLoadDone();
        }
    }

    private void LoadSecondDataCallBack(AssetInfo pInfo, ParamData paramData)
    {
        MemoryStream stream = null;
        TextAsset txtInfo = null;

        // Counted before any check, so failed or empty assets still advance both progress and
        // completion.
        mCurrLength++;

        // For example, with mMaxLength 116, the 29th keyed callback reports 29 / 116 = 0.25.
        float progress = mCurrLength / (float)mMaxLength;
        DynamicUI.GetInstance().UpdateLoginUIProgress(progress);

        if (pInfo != null)
        {
            txtInfo = pInfo.ResTextAsset;
            if (null != txtInfo)
            {
                if (txtInfo.bytes != null && txtInfo.bytes.Length > 0)
                {
                    stream = new MemoryStream(txtInfo.bytes);

                    // Looks up the handler by the tag carried in ParamData, runs it on the bytes,
                    // and then removes it.
                    mLoaderHandleDic2[paramData.szParam].Invoke(stream);
                    mLoaderHandleDic2.Remove(paramData.szParam);
                    stream.Close();
                }
            }
        }
        TextAssetMgr.DeleteAsset(paramData.szAssetName, true);

        // Completes once keyed and queued callbacks together reach mMaxLength, whichever kind
        // arrives last.
        if (mCurrLength + mNewDataDoneCount == mMaxLength)
        {
            DynamicUI.GetInstance().UpdateLoginUIProgress(1.0f);
            OnSecondDataLoadDone();
        }
    }

    private void LoadNewDataCallBack(AssetInfo pInfo, ParamData paramData)
    {
        // Progress is estimated from the queue index rather than from how many queued callbacks
        // have arrived, so it can rise and fall as callbacks arrive out of order; any value above
        // 0.9 shows as full. For example, mCurrLength 10, index 50 and mMaxLength 116 give 60 /
        // 116 ≈ 0.52.
        float progress = ((float)mCurrLength + paramData.iParam) / mMaxLength;

        if (progress > 0.9f)
        {
            progress = 1.0f;
        }

        DynamicUI.GetInstance().UpdateLoginUIProgress(progress);

        TextAsset txtInfo = null;

        if (pInfo != null)
        {
            txtInfo = pInfo.ResTextAsset;
            if (null != txtInfo)
            {
                if (txtInfo.bytes != null && txtInfo.bytes.Length > 0)
                {
                    MemoryStream stream = new MemoryStream(txtInfo.bytes);

                    // Copies the bytes out of the stream into a new array and passes them to
                    // ClientThriftSerialize, which fills mTBaseList[index], the DataLoader table
                    // registered at that index.
                    byte[] tarByte = new byte[stream.Length];
                    stream.Read(tarByte, 0, (int)stream.Length);

                    stream.Close();

                    IxbeLix.ClientThriftSerialize.DeSerialize(mTBaseList[paramData.iParam], tarByte);

                    stream.Close();
                }
            }
        }
        // The asset is released whether or not deserialization ran, and the count below increments
        // in either case.
        TextAssetMgr.DeleteAsset(paramData.szAssetName, true);

        mNewDataDoneCount++;

        // Completion waits until every keyed and every queued table callback has arrived, in any
        // order; OnSecondDataLoadDone then nulls mTBaseList.
        if (mCurrLength + mNewDataDoneCount == mMaxLength)
        {
            DynamicUI.GetInstance().UpdateLoginUIProgress(1.0f);
            OnSecondDataLoadDone();
        }  
    }

    private void LoadModeInputDataCallBack(AssetInfo pInfo, ParamData paramData)
    {
        if (pInfo != null)
        {
            TextAsset txtInfo = pInfo.ResTextAsset;
            // A missing or empty asset skips both parsing and the load parameter; only the asset
            // is released.
            if ((null != txtInfo) && (txtInfo.bytes != null) && (txtInfo.bytes.Length > 0))
            {
                MemoryStream stream = new MemoryStream(txtInfo.bytes);
                // bLoadDone stays true for tagged single-file loads. The photo batch path can set
                // it to false until every file in the batch has been parsed.
                bool bLoadDone = true;
                bool bParsed = false;
                string strParam = paramData.szParam;
                if (strParam != null)
                {
                    // Built lazily, once; the six tags map to the six parse variants.
                    if (s_AssetNameMusicInfoIndexMap == null)
                    {
                        s_AssetNameMusicInfoIndexMap = new Dictionary<string, int>(6);
                        s_AssetNameMusicInfoIndexMap.Add("DynamicMusicData_Split", (int)EMusicInfoTxtParam.EMPT_Dynamic);
                        s_AssetNameMusicInfoIndexMap.Add("DynamicLvsData_Split", (int)EMusicInfoTxtParam.EMPT_DynamicLvs);
                        s_AssetNameMusicInfoIndexMap.Add("TRAMusicData_Split", (int)EMusicInfoTxtParam.EMPT_Traditional);
                        s_AssetNameMusicInfoIndexMap.Add("TRALvsData_Split", (int)EMusicInfoTxtParam.EMPT_TraditionalLvs);
                        s_AssetNameMusicInfoIndexMap.Add("BtlMusicData_Split", (int)EMusicInfoTxtParam.EMPT_BattleRap);
                        s_AssetNameMusicInfoIndexMap.Add("BtlLvsData_Split", (int)EMusicInfoTxtParam.EMPT_BattleRapLvs);
                    }

                    int nMusincInfoIndex;
                    // A tag found here selects the parser and the lovers flag. An unknown tag
                    // leaves bParsed false.
                    if (s_AssetNameMusicInfoIndexMap.TryGetValue(strParam, out nMusincInfoIndex))
                    {
                        bParsed = true;
                        switch ((EMusicInfoTxtParam)nMusincInfoIndex)
                        {
                            case EMusicInfoTxtParam.EMPT_Dynamic:
                                m_Loader.ParseDynInputData(stream, false);
                                break;
                            case EMusicInfoTxtParam.EMPT_DynamicLvs:
                                m_Loader.ParseDynInputData(stream, true);
                                break;
                            case EMusicInfoTxtParam.EMPT_Traditional:
                                m_Loader.ParseTrdInputData(stream, false);
                                break;
                            case EMusicInfoTxtParam.EMPT_TraditionalLvs:
                                m_Loader.ParseTrdInputData(stream, true);
                                break;
                            case EMusicInfoTxtParam.EMPT_BattleRap:
                                m_Loader.ParseBtlInputData(stream, false);
                                break;
                            case EMusicInfoTxtParam.EMPT_BattleRapLvs:
                                m_Loader.ParseBtlInputData(stream, true);
                                break;
                            default:
                                bParsed = false;
                                break;
                        }
                    }
                }

                // Photo and T-show batch files land here because their tag is not in the map. Each
                // one is parsed as non-lovers dynamic data and marked as loaded, and the load
                // parameter runs only when no entry in mFileKeyDic is still false. For example, a
                // batch of songs 3 and 5 handles its parameter only after the second file arrives.
                if (!bParsed && mFileKeyDic.ContainsKey(paramData.szAssetName))
                {
                    m_Loader.ParseDynInputData(stream, false);
                    mFileKeyDic[paramData.szAssetName] = true;
                    bool bLoadAll = true;
                    foreach (bool hasLoad in mFileKeyDic.Values)
                    {
                        if (false == hasLoad)
                        {
                            bLoadAll = false;
                            break;
                        }
                    }
                    bLoadDone = bLoadAll;
                }

                stream.Close();
                if (bLoadDone)
                {
                    // Handle is the caller's continuation. It runs after the data is parsed, so
                    // the matching Get...InputData call can find the data.
                    if (paramData.LoadParam != null)
                    {
                        paramData.LoadParam.Handle();
                    }
                }
            }
        }
        // The asset is released in every case, including failed loads.
        TextAssetMgr.DeleteAsset(paramData.szAssetName, true);
    }

    void LoadOpenEditInputDataCallBack(WWW www, ParamData pData, bool bDownload)
    {
        // Requires a download with no error and non-empty bytes; otherwise the load parameter is
        // not handled. The data is parsed as non-lovers dynamic data, which matches the only mode
        // that takes this path.
        if (www != null && www.error == null && www.bytes != null && www.bytes.Length > 0)
        {
            MemoryStream stream = new MemoryStream(www.bytes);
            m_Loader.ParseDynInputData(stream, false);

            if (pData.LoadParam != null)
            {
                pData.LoadParam.Handle();
            }
        }
    }

    /// <summary>
    /// 首次数据加载完成
    /// </summary>
    public void OnFirstDataLoadDone()
    {
        // Setting the map to null stops handler lookups for any late first-stage callback and
        // keeps the completion check in LoadFirstDataCallBack false from now on.
        mLoaderHandleDic1.Clear();
        mLoaderHandleDic1 = null;

        float realTime = Time.realtimeSinceStartup - m_fBeginLoadXmlTime;
        // Elapsed realtime since LoadFirstXmlData, logged at error level.
        ClientLog.Instance.LogError("Load First Xml Data, Use Time : " + realTime);

        // Set before DataManager is notified, so IsFirstDataLoad already returns true during that
        // notification.
        m_bFirstDataLoad = true;

		DataManager.Instance.OnFirstTxtDataLoadDone();

        // Each channel is read as an int from the PlayerNameColor section of the default ini and
        // cast to byte, which keeps its low eight bits; alpha is fixed at 0xff. These colours are
        // assigned after the DataManager notification above.
        m_corBoyNameColor = new Color32((byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BR", 0x39), (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BG", 0xe5),
            (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BB", 0xff), 0xff);
        m_corBoyNameEffectColor = new Color32((byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BER", 0), (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BEG", 0x17),
            (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "BEB", 0x45), 0xff);

        m_corGirlNameColor = new Color32((byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GR", 0xff), (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GG", 0x39),
            (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GB", 0x8b), 0xff);
        m_corGirlNameEffectColor = new Color32((byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GER", 0x45), (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GEG", 0),
            (byte)m_Loader.GetDefaultIniInt("PlayerNameColor", "GEB", 0x20), 0xff);

    }



    /// <summary>
    /// 二次数据加载完成
    /// </summary>
    public void OnSecondDataLoadDone()
    {
        // Releases the keyed map and the queue lists; the early return in LoadSecondXmlData keeps
        // them from being used after this point.
        mLoaderHandleDic2.Clear();
        mLoaderHandleDic2 = null;

        mDataNameList.Clear();
        mDataNameList = null;

        mTBaseList.Clear();
        mTBaseList = null;

        float realTime = Time.realtimeSinceStartup - m_fBeginLoadSecondXmlTime;
        ClientLog.Instance.LogError("Load Second Xml Data, Use Time : " + realTime);

        // Set before DataManager is notified and before the camera-trail and stage-point tables
        // are read into memory.
        m_bSecondDataLoad = true;

        // DataManager is notified first, and then the camera trails and stage points are loaded
        // from the tables parsed in this stage.
        DataManager.Instance.OnSecondTxtDataLoadDone();
        // 读取镜头轨迹表到内存
        CameraTrailLogicMain.Instance.InitCameraListTable();
        // 加载默认场景到内存
        StageMgr.Instance.LoadStagePoint();
    }

    /// <summary>
    /// Reads a few sample rows and logs the length of one recharge description when that row
    /// exists.
    /// </summary>
    void LoaderTest()
    {
        BaseItem baseItem;
        HelpSetting helpSetting;
        BaseCfg baseCfg;
        Recharge recharge;
        int nLength;

        baseItem = m_Loader.GetBaseItem(1);
        helpSetting = m_Loader.GetHelpSetting(1);
        baseCfg = GetBaseCfg();
        recharge = m_Loader.GetRecharge("com.id1");
        if (recharge !=  null)
        {
            nLength = recharge.SzDescription.Length;
            ClientLog.Instance.Log(nLength);

            ClientLog.Instance.Log("Loader data ok...");
        }
    }
}
