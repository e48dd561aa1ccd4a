/*
 * Keeps one shared MusicMgr instance that sorts the music table into songs already on disk, songs
 * still to download and all active songs, and runs a queue of DownloadMusicItem jobs. Each frame,
 * Update fully drives the head job through its states (Init, CheckMusicData, DownloadAni,
 * DownloadMusic, UpdateProgress). Other jobs only get progress updates, and only once their
 * download has started. When a song download ends, the job either resets itself to retry or leaves
 * the queue, updates the lists, tells its caller and asks DownloadOne for the next song. Init must
 * run first, because DownloadOne only works from the need list that Init fills.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Security.AccessControl;
using System;
public partial class MusicMgr
{
    public partial class DownloadMusicItem
    {
        /// <summary>
        /// Update moves a job forward in this order, one state per call. Error is an end state: the
        /// job asks for the next song and takes itself out of the queue.
        /// </summary>
        public enum EState
        {
            Init = 0,               //初始化
            CheckMusicData,         //检测数据
            DownloadAni,            //下载动态关系对应的ANI
            DownloadMusic,          //下载音乐
            UpdateProgress,         //刷新进度条
            Error,                  //网络错误
            Max
        }
        private MusicListTabLine m_MusicData;               //音乐数据
        private float m_fDownloadPer;                       //下载进度
        private AssetDownloadCallback m_FinishCallback;     //完成回调
        private AssetDownloadProgress m_DownloadProgress;   //进度回调
        /// <summary>
        /// Starts at Init and is set back to Init when a failed download is retried.
        /// </summary>
        private EState m_eState = EState.Init;              //下载状态
        /// <summary>
        /// Realtime of the last progress report or of the download start, compared with
        /// INTERVAL_TIME while in UpdateProgress.
        /// </summary>
        private float m_fStartTime = 0;
        /// <summary>
        /// Counts retries after failed downloads. Failures while it is below 20 cause a restart, so
        /// a song gets at most 21 attempts before the failure is final.
        /// </summary>
        private int m_iErrorRetryTimes = 0;
        /// <summary>
        /// Indexed as [mode, level] by casting the enums.
        /// </summary>
        private bool[,] m_bLoadMusicData = null;

        /// <summary>
        /// Only stores the song and callbacks; nothing is requested until Update reaches this job
        /// in the queue.
        /// </summary>
        public DownloadMusicItem(MusicListTabLine music, AssetDownloadCallback finishCallback, AssetDownloadProgress downloadProgress)
        {
            m_MusicData = music;
            m_FinishCallback = finishCallback;
            m_DownloadProgress = downloadProgress;
            // Sized by the two MAX enum members, so any mode and level cast to int fits as an
            // index.
            m_bLoadMusicData = new bool[(int)EDanceMode.DANCE_MODE_MAX, (int)EMusicLevel.EMusicLevel_Max];
        }

        public EState ProcessState
        {
            get{ return m_eState; }
        }


        /// <summary>
        /// Reports the last stored progress to both UI managers and to the optional caller
        /// callback. While in UpdateProgress it is called at most once per INTERVAL_TIME.
        /// </summary>
        public void OnDownloadProgress()
        {
            if( m_MusicData != null )
            {
                SelectMuscMgr.Instance.DownloadMusicCallBack(m_MusicData.M_PrefabsName, m_fDownloadPer, false);
                MatchRoom.Instance.DownloadMusicCallBack(m_MusicData.M_PrefabsName, m_fDownloadPer, false);

                if( m_DownloadProgress != null )
                    m_DownloadProgress(m_MusicData.M_PrefabsName, m_fDownloadPer, false);
            }
        }


        /// <summary>
        /// Given to SoundTools.DownloadMusic as its finish callback. With a null Param the call is
        /// ignored and the state stays UpdateProgress.
        /// </summary>
        public void OnDownloadMusicEnd(bool bDownloadError, ParamData Param)
        {
            if( Param == null )
                return;

            // Resetting to Init makes the next Update run the data checks and start the download
            // again, instead of ending the job.
            if (bDownloadError && m_iErrorRetryTimes < 20)
            {
                ++m_iErrorRetryTimes;

                m_eState = EState.Init;
                return;
            }

            // The job leaves the queue before DownloadOne runs, so the next song is queued while
            // this song is no longer in it.
            MusicMgr.Instance.RemoveDownloadItem(this);
            
            if (bDownloadError == false && m_MusicData != null)
            {

                // Only a successful download moves the song from the need list to the exist list;
                // with batch download on, a failed song is taken off the need list so the batch
                // moves on.
                MusicMgr.Instance.DownloadMusicOK(m_MusicData);


            }
            else if (m_MusicData != null && SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.BatchMusicDownload))
            {
                MusicMgr.Instance.m_lstNeedDownload.Remove(m_MusicData);
            }

            // The caller's callback only hears the final outcome, never a failure that is retried.
            OnDownloadFinish(bDownloadError, Param);

            // With the batch switch on, this puts the next needed song at the head of the queue,
            // so batch downloads follow each other one after another.
            MusicMgr.Instance.DownloadOne();

            // Refreshes the settings side after the lists and the queue have changed.
            SysSettingsLogic.Instance.UpdateDownloadInfo();
        }

        // The one who asked for the song (its finish callback) learns that its download ended.
        private void OnDownloadFinish(bool bDownloadError, ParamData Param)
        {
            if (m_FinishCallback != null)
                m_FinishCallback(bDownloadError, Param);
        }


        //视频下载进度回调
        public void AssetAniDownloadCallback(bool bDownloadError, ParamData Param)
        {
            // The result of an animation download is not kept or checked. The state machine does
            // not wait for these downloads.
            if (Param == null)
                return;
        }


        //进度回调
        public void AssetDownloadProgressCallback(string szName, float fProgress, bool bBeginDown)
        {
            // Only stores the value; it reaches the UI on the next throttled OnDownloadProgress.
            m_fDownloadPer = fProgress;
        }

        public float DownloadPer
        {
            get { return m_fDownloadPer; }
        }

        public MusicListTabLine MusicData
        {
            get { return m_MusicData; }
        }

        public int MusicID
        {
            get
            {
                // -1 marks a job with no song; CheckMusicData tests for it.
                if (m_MusicData == null)
                {
                    return -1;
                }

                return m_MusicData.M_wId;
            }
        }

        public bool IsThis(int nMusic)
        {
            if ( m_MusicData == null )
                return false;


            // Compared through MusicID, so this is false for a job with no song, since the null
            // test above returns first.
            return nMusic == MusicID;
        }

        public bool IsThis(string strAssetName)
        {
            if ( m_MusicData == null || strAssetName == null)
                return false;
            // Matches by prefab name, the key DownloadMusic uses to avoid queuing the same song
            // twice.
            return m_MusicData.M_PrefabsName == strAssetName;
        }


        private void LoadMusicData(EDanceMode eMode, EMusicLevel eLev)
        {
            // The flag for a mode and level is set before the load request. So CheckMusicData,
            // which runs again each frame until the data is in memory, asks for each pair only
            // once per job.
            if (m_bLoadMusicData[(int)eMode, (int)eLev] == true)
                return;

            if (m_MusicData == null)
                return;

            m_bLoadMusicData[(int)eMode, (int)eLev] = true;

            // No callback is passed; CheckMusicData finds out by looking up the data again on
            // later frames.
            SelectMuscMgr.LoadMusicData(eMode, m_MusicData.M_wId, eLev, null);
        }



        /************************************************************************/
        /* 逻辑                                                                 */
        /************************************************************************/
        public void Update( float fTime )
        {
            // One state is handled per call; a state set here runs on the next Update.
            EState eStateCp = m_eState;
            switch (eStateCp)
            {
                // The edit version skips the data checks and animation downloads and goes straight
                // to the music download.
                case EState.Init:
                    //先检查是否要先检查音乐的动作资源
                    if (OpenMusicEdit.IsOpenMusicEditVersion())
                    {
                        //编辑器版本直接跳过
                        m_eState = EState.DownloadMusic;
                    }
                    else
                    {
                        m_eState = EState.CheckMusicData;
                    }
                    break;
                case EState.CheckMusicData:
                    {
                        if (MusicID == -1)//防止下载错误时主次模式的数据为空,但还是会下载下来，此时产生错误的问题。
                        {
                            m_eState = EState.Error;
                        }
                        
                        //判断该音乐在主次舞所有难度下的输入数据是否已加载，未加载则去加载
                        bool hasMusicData = true;
                        // Checks mode values 1 and 2 against levels 0 to 2, the same grid that
                        // IsActive uses.
                        for (int mode = 1; mode < 3; mode++)
                        {
                            for (int level = 0; level < 3; level++)
                            {
                                // A mode and level without data for this song needs nothing
                                // loaded, so it is skipped.
                                if (!MusicDanceMain.GetInstance().HasMusicData((EDanceMode)mode, MusicID,(EMusicLevel)level))
                                {
                                    continue;
                                }
                                EDanceMode curMode = (EDanceMode)mode;
                                if (MusicDanceMain.IsTraditionalStyleMode(curMode))
                                {
                                    TrdInputData tmpInputData= GlobalScriptInstanceMgr.Instance._DataLoader.GetTrdInputData(MusicID, (EMusicLevel)level, curMode);
                                    if (tmpInputData == null)
                                    {
                                        // 内存中没数据，而explorer中有，则重新load数据
                                        LoadMusicData((EDanceMode)mode, (EMusicLevel)level);
                                        hasMusicData = false;
                                        // This break leaves only the level loop. The other mode
                                        // can still trigger its own load in the same pass, and the
                                        // state stays CheckMusicData so the check runs again next
                                        // frame.
                                        break;
                                    }
                                }
                                else if (MusicDanceMain.IsDynamicStyleMode(curMode))
                                {
                                    DynInputData tmpInputData= GlobalScriptInstanceMgr.Instance._DataLoader.GetDynInputData(MusicID, (EMusicLevel)level, curMode);
                                    if (tmpInputData == null)
                                    {
                                        // 内存中没数据，而explorer中有，则重新load数据
                                        LoadMusicData((EDanceMode)mode, (EMusicLevel)level);
                                        hasMusicData = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // The job goes on only when every pair that has data is also found in
                        // memory.
                        if (hasMusicData)
                        {
                            m_eState = EState.DownloadAni;
                        }

                        break;
                    }
                case EState.DownloadAni:
                {
                    //下载所有音乐动态关系的ANI数据， GetInputData会自动根据主模式、次模式解析音乐自带输入数据，会自动加载数据
                    Dictionary<int, int> dicAnimDownloadAble = new Dictionary<int, int>();// key=aniId   value:0 男 1 女 2 男女都下载
                    // Each mode takes the first branch its checks match. The style branches add an
                    // id only when its animation is missing locally, while the lovers branches
                    // look at both animation types.
                    for (int mode = 1; mode < 3; mode++)
                    {
                        EDanceMode tMode = (EDanceMode)mode;

                        // 只下载当前音乐包含的主次模式
                        if (MusicDanceMain.IsTraditionalStyleMode(tMode,false))
                        {
                            for (int level = 0; level < 3; ++level)
                            {
                                TrdInputData tInputData = GlobalScriptInstanceMgr.Instance._DataLoader.GetTrdInputData(MusicID, (EMusicLevel)level, tMode);
                                if (null == tInputData)
                                {
                                    continue;
                                }

                                if (null == tInputData.vDanceData)
                                {
                                    continue;
                                }

                                for (int i = 0; i < tInputData.vDanceData.Length; i++)
                                {
                                    int iAnimID = tInputData.vDanceData[i].nId;

                                    // 已经下载的动作不再重复下载
                                    if (PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE, iAnimID))
                                    {
                                        continue;
                                    }

                                    // The first mode or level that adds an id decides its value,
                                    // because later ones skip ids already in the dictionary.
                                    if (dicAnimDownloadAble.ContainsKey(iAnimID))
                                    {
                                        continue;
                                    }

                                    dicAnimDownloadAble.Add(iAnimID,0);
                                }
                            }

                        }
                        else if (MusicDanceMain.IsDynamicStyleMode(tMode,false))
                        {
                            for (int level = 0; level < 3; ++level)
                            {
                                DynInputData tInputData = GlobalScriptInstanceMgr.Instance._DataLoader.GetDynInputData(MusicID, (EMusicLevel)level, tMode);
                                if (null == tInputData)
                                {
                                    continue;
                                }

                                if (null == tInputData.vDanceData)
                                {
                                    continue;
                                }

                                for (int i = 0; i < tInputData.vDanceData.Length; i++)
                                {
                                    int iAnimID = tInputData.vDanceData[i].nId;

                                    // 已经下载的动作不再重复下载
                                    if(PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE, iAnimID))
                                    {
                                        continue;
                                    }

                                    if (dicAnimDownloadAble.ContainsKey(iAnimID))
                                    {
                                        continue;
                                    }

                                    dicAnimDownloadAble.Add(iAnimID, 0);
                                }
                            }

                        }
                        else if (MusicDanceMain.IsTraditionalLoversMode(tMode))
                        {
                            for (int level = 0; level < 3; ++level)
                            {
                                TrdInputData tInputData = GlobalScriptInstanceMgr.Instance._DataLoader.GetTrdInputData(MusicID, (EMusicLevel)level, tMode);
                                if (null == tInputData)
                                {
                                    continue;
                                }

                                if (null == tInputData.vDanceData)
                                {
                                    continue;
                                }

                                for (int i = 0; i < tInputData.vDanceData.Length; i++)
                                {
                                    int iAnimID = tInputData.vDanceData[i].nId;

                                    // Ids already collected are not checked again, so each id
                                    // costs at most one pair of local lookups.
                                    if (!dicAnimDownloadAble.ContainsKey(iAnimID))
                                    {

                                        // 已经下载的动作不再重复下载
                                        bool bMale_Anim_Exist = PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE,iAnimID);
                                        bool bFemale_Anim_Exist = PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE, iAnimID);
                                        // Stays -1 when both types are already local, and then the
                                        // id is not added.
                                        int iNeedDownload_AnimType = -1;

                                        // Example: neither type is on disk, so the value is 2 and
                                        // the switch below downloads both. If only the MALE-type
                                        // lookup fails, the value is 0 and only the male animation
                                        // is downloaded.
                                        if (!bFemale_Anim_Exist && !bMale_Anim_Exist)//男女都没有
                                        {
                                            iNeedDownload_AnimType = 2;
                                        }
                                        else if (!bFemale_Anim_Exist)
                                        {
                                            iNeedDownload_AnimType = 0;
                                        }
                                        else if (!bMale_Anim_Exist)
                                        {
                                            iNeedDownload_AnimType = 1;
                                        }

                                        if (iNeedDownload_AnimType != -1)
                                        {
                                            dicAnimDownloadAble.Add(iAnimID, iNeedDownload_AnimType);
                                        }
                                    }
                                    
                                }
                            }

                        }
                        else if (MusicDanceMain.IsDynamicLoversMode(tMode))
                        {
                            for (int level = 0; level < 3; ++level)
                            {
                                DynInputData tInputData = GlobalScriptInstanceMgr.Instance._DataLoader.GetDynInputData(MusicID,(EMusicLevel)level,tMode);
                                if (null == tInputData)
                                {
                                    continue;
                                }

                                if (null == tInputData.vDanceData)
                                {
                                    continue;
                                }

                                for (int i = 0; i < tInputData.vDanceData.Length; i++)
                                {
                                    int iAnimID = tInputData.vDanceData[i].nId;
                                    // Same rule as the traditional lovers branch: each id is
                                    // evaluated once and added only if at least one type is
                                    // missing.
                                    if (dicAnimDownloadAble.ContainsKey(iAnimID))
                                    {
                                        continue;
                                    }


                                    // 已经下载的动作不再重复下载
                                    bool bMale_Anim_Exist = PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE, iAnimID);
                                    // The two lookups are stored under crossed names, but the
                                    // values 0, 1 and 2 chosen below still match the switch that
                                    // later picks which type to download.
                                    bool bFemale_Anim_Exist = PlayerAssetMgr.IsAnimExistLocal(ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE, iAnimID);
                                    int iNeedDownload_AnimType = -1;

                                    if (!bFemale_Anim_Exist && !bMale_Anim_Exist)//男女都没有
                                    {
                                        iNeedDownload_AnimType = 2;
                                    }
                                    else if (!bFemale_Anim_Exist)
                                    {
                                        iNeedDownload_AnimType = 0;
                                    }
                                    else if (!bMale_Anim_Exist)
                                    {
                                        iNeedDownload_AnimType = 1;
                                    }

                                    if (iNeedDownload_AnimType != -1)
                                    {
                                        dicAnimDownloadAble.Add(iAnimID, iNeedDownload_AnimType);
                                    }
                                 }
                            }

                        }

                        //下载动作数据
                        foreach (KeyValuePair<int, int> act in dicAnimDownloadAble)
                        {
                            bool bNeedDownLoadMaleAnim=false;
                            bool bNeedDownLoadFeMaleAnim=false;
                            // Maps 0 to the male type, 1 to the female type and 2 to both.
                            switch (act.Value)
                            { 
                                case 0:
                                    bNeedDownLoadMaleAnim = true;
                                    break;
                                case 1:
                                    bNeedDownLoadFeMaleAnim = true;
                                    break;
                                case 2:
                                    bNeedDownLoadMaleAnim = true;
                                    bNeedDownLoadFeMaleAnim = true;
                                    break;
                            }

                            if (bNeedDownLoadMaleAnim)
                            {
                                PlayerAssetMgr.DownloadPlayerAnim(ANIM_TAB_TYPE.ANIM_TAB_TYPE_MALE, act.Key, AssetAniDownloadCallback,
                                new ParamData(act.Key, 0));
                            }
                            if (bNeedDownLoadFeMaleAnim)
                            {
                                PlayerAssetMgr.DownloadPlayerAnim(ANIM_TAB_TYPE.ANIM_TAB_TYPE_FEMALE, act.Key, AssetAniDownloadCallback,
                                new ParamData(act.Key, 0));
                            }
                        }


                        // Moves on in the same call in which the requests were issued, without
                        // waiting for them to finish.
                        m_eState = EState.DownloadMusic;
                    }
                }

                 break;
                case EState.DownloadMusic:

                    // A job without a song cannot start a download, so it goes to Error and leaves
                    // the queue on the next Update.
                    if (m_MusicData == null)
                    {
                        m_eState = EState.Error;
                        break;
                    }

                    // Starts one download attempt. Completion and progress come back through
                    // OnDownloadMusicEnd and AssetDownloadProgressCallback.
                    SoundTools.DownloadMusic(m_MusicData.M_PrefabsName, OnDownloadMusicEnd, AssetDownloadProgressCallback);

                    m_eState = EState.UpdateProgress;
                    // Starts the throttle clock, so the first progress report comes one interval
                    // after the request.
                    m_fStartTime = Time.realtimeSinceStartup;
                    break;

                case EState.UpdateProgress:
                    // fTime is the realtime read once in MusicMgr.Update. Example: started at
                    // 5.00, the first report comes on the first frame with fTime of 5.10 or later.
                    if (fTime - m_fStartTime >= MusicMgr.INTERVAL_TIME)
                    {
                        m_fStartTime = Time.realtimeSinceStartup;
                        OnDownloadProgress();
                    }
                    break;
                case EState.Error:
                    //自动继续下载
                    MusicMgr.Instance.DownloadOne();
                    MusicMgr.Instance.RemoveDownloadItem(this);
                    break;
            }
            
        }
    }
    

    /// <summary>
    /// Seconds between progress reports from a downloading job.
    /// </summary>
    public const float INTERVAL_TIME = 0.1f;               //间隔时间

    //自动下载过程标志
    private bool m_bBatchDownloadAll;

    //已经存在的音乐链表
    private List<MusicListTabLine> m_lstExist = new List<MusicListTabLine>();
    //所有的音乐链表
    private List<MusicListTabLine> m_lstAll = new List<MusicListTabLine>();
    //需要下载的音乐列表
    private List<MusicListTabLine> m_lstNeedDownload = new List<MusicListTabLine>();
    //下载列表
    private List<DownloadMusicItem> m_lstDownloading = new List<DownloadMusicItem>();
    private float m_fStartTime;
    /// <summary>
    /// Created once when the type is initialized and shared by every caller through Instance.
    /// </summary>
    private static readonly MusicMgr s_Insance = new MusicMgr();

    public static MusicMgr Instance
    {
        get { return s_Insance; }
    }

    public int NeedDownloadCount
    {
        get
        {
            // Reports 0 instead of failing if the list is missing.
            if (m_lstNeedDownload == null)
            {
                return 0;
            }

            return m_lstNeedDownload.Count;
        }
    }
	
	//是否这首音乐在任一主模式、任一难度下有数据
    bool IsActive(MusicListTabLine info)
    {
        //每个主模式，都要判断下，是否数据完整的
		for( int _mode = 1; _mode < 3; _mode++ )
		{
            if (info == null)
            {
                return false;
            }

			for( int _level = 0; _level < 3; _level++ )
			{
                // Returns at the first mode and level that has data, so one pair is enough to
                // count the song as active.
                if (MusicDanceMain.GetInstance().HasMusicData((EDanceMode)_mode,info.M_wId,(EMusicLevel)_level))
                {
                    return true;
                }
			}
		}
        return false;
    }

    /*初始化各个列表*/
    public void Init()
    {
		// The three song lists are rebuilt on each call; the download queue is left as it is.
		m_lstExist.Clear();
        m_lstAll.Clear();
        m_lstNeedDownload.Clear();

        List<MusicListTabLine> lst = DataLoader.GetInstance().GetMusicList();
		
		// With an empty or missing music table, the lists stay empty and DownloadOne has nothing
		// to queue.
		if( null == lst || lst.Count <= 0 )
			return;

		foreach( MusicListTabLine _item in lst )
		{
			//not active
			if( !IsActive(_item) )
            {
                // Songs with no dance data in any mode or level go into none of the lists.
                continue;
            }

			//exist
			if (!Instance.IsExistMusic(_item.M_wId))
			{
                // Whether a song needs downloading depends only on its music file being on disk.
                m_lstNeedDownload.Add(_item);
			}
			else
			{
				m_lstExist.Add(_item);
			}
			// Holds only active songs, both the ones on disk and the ones still needed.
			m_lstAll.Add(_item);
		}
	}

	//是否存在某个音乐ID
    public bool IsExistMusic(int nMusicID)
    {
        // Turns the id into its prefab name and asks the downloader whether that music asset is on
        // disk.
        return AssetDownloader.GetInstance().IsFileExistLocal(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(nMusicID), EAssetType.ASSET_MUSIC);
    }


    //更新逻辑
    public void Update()
    {
        // One timestamp is shared by every job updated in this frame.
        float fTime = Time.realtimeSinceStartup;
        //所有在下载项
        if (m_lstDownloading.Count <= 0)
        {
            // With an empty queue, the next batch song is queued, and its first state runs on the
            // next frame.
            DownloadOne();
            return;
        }
       
        // Only the head job runs its full state machine. So at most one job goes through the
        // checks and starts a download at a time, while jobs that have already started keep
        // reporting.
        DownloadMusicItem dItem = m_lstDownloading[0];
        if (dItem != null)
        {
            dItem.Update(fTime);
        }
        else
        {
            // A null head is removed so the queue can move on.
            m_lstDownloading.RemoveAt(0);
        }

        int iCount = m_lstDownloading.Count;
        if (iCount > 1)
        {
            // Starts at 1 because the head was handled above, and reads Count each time so it sees
            // the list as it is now.
            for (int i = 1; i < m_lstDownloading.Count; i++)
            {
                if (m_lstDownloading[i] == null)
                {
                    continue;
                }

                // Jobs that have not yet started their download wait until they reach the head.
                if (m_lstDownloading[i].ProcessState != DownloadMusicItem.EState.UpdateProgress)
                    continue;

                m_lstDownloading[i].Update(fTime);
            }
        }
    }

    

    //获得已开始处理的下载数量（不包括尚未开始的）
    public int GetDownloadingCount()
    {
        // Counts jobs past Init, that is, jobs the head has already moved on; queued jobs not yet
        // touched are left out.
        int iCount = 0;

        for (int i = 0; i < m_lstDownloading.Count; i++)
        {
            if (m_lstDownloading[i] == null)
            {
                continue;

            }

            if (m_lstDownloading[i].ProcessState != DownloadMusicItem.EState.Init)
            {
                iCount = iCount + 1;
            }

        }


        return iCount;
    }

    //向下载队列中添加一个下载
    public void DownloadMusic(int nMusicID, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress, int priority)
    {
        // Unknown ids are ignored without a message.
        MusicListTabLine music = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(nMusicID);
        if (music == null)
        {
            return;
        }

        // A song already in the queue, matched by prefab name, is not added again and keeps its
        // own callbacks.
        if (IsExistDownloadMusicItem(music.M_PrefabsName))
            return;

        // With more than two started jobs a tip is shown, but the job is still queued. For
        // example, three started jobs give the tip and then a fourth entry.
        if (GetDownloadingCount() > 2)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_MUSIC_MORE, 1.0f);
        }

        DownloadMusicItem Item = new DownloadMusicItem(music, Callback, DownProgress);

        // A positive priority puts the job at the head, so it is the next one Update drives fully.
        // A job pushed off the head before its download started waits until it is at the head
        // again.
        if (priority > 0)//设置了下载优先级--这个优先级很简单：先进先下载--以后可以做更加复杂优先策略
        {
            m_lstDownloading.Insert(0, Item);
        }
        else
        {
            m_lstDownloading.Add(Item);
        }
    }

    //下载下一首音乐
    public void DownloadOne()
    {
        
        // Works only with the need list that Init filled; with an empty list nothing happens.
        if (m_lstNeedDownload.Count <= 0)
        {
            return;
        }

        // A null entry at the head stops batch queuing, since the entries behind it are never
        // reached.
        if (m_lstNeedDownload[0] == null)
        {
            return;
        }
        // Nothing is queued unless the batch switch is on; songs are then queued one at a time,
        // each at the head.
        if (SysSettingsLogic.Instance.SysSettingData.IsSwitch(ESysBaseSwitch.BatchMusicDownload))
        {
            // No callbacks are passed, so only the UI managers are told about progress. If the
            // song is already queued, DownloadMusic returns without adding it.
            DownloadMusic(m_lstNeedDownload[0].M_wId, null, null,1);
        }
      
    }

    public void RemoveDownloadItem(DownloadMusicItem item)
    {
        if (item == null)
        {
            return;
        }

        // Removes the first entry that equals this job; the call does nothing if the job is not
        // queued.
        m_lstDownloading.Remove(item);
    }


    /*是否在下载列表中*/
    public bool IsDownloading(int nMusic)
    {
        // True for any queued job of that song, even one whose download has not started yet.
        for (int i = 0; i < m_lstDownloading.Count; i++)
        {
            if (m_lstDownloading[i] == null)
            {
                continue;

            }
            if(!m_lstDownloading[i].IsThis(nMusic))
            {
                continue;
            }

            return true;

        }

        return false;
    }


    public bool IsExistDownloadMusicItem(string strAssetName)
    {
        for (int i = 0; i < m_lstDownloading.Count; i++)
        {
            if (m_lstDownloading[i] == null)
            {
                continue;
            }

            if (m_lstDownloading[i].IsThis(strAssetName))
            {
                return true;
            }
        }

        return false;
    }



    //下载成功回调
    public void DownloadMusicOK(MusicListTabLine data)
    {
        if (data == null)
        {
            return;
        }

        //是否已经存在了
        bool bExist = false;
        // Checks by id rather than by reference, so a song already in the exist list is not added
        // a second time.
        for (int i = 0; i < m_lstExist.Count; i++)
        {
            if (m_lstExist[i] == null)
            {
                continue;
            }

            if (m_lstExist[i].M_wId == data.M_wId)
            {
                bExist = true;
                break;

            }
        }


        if (bExist == false)
        {
            m_lstExist.Add(data);
        }

        // Takes the song off the need list, so DownloadOne moves on to the next entry.
        m_lstNeedDownload.Remove(data);
    }

    //获得音乐的下载进度
    public float GetMuiscDownloadProcessByID(int musicID)
    {
        if (m_lstDownloading == null)
        {
            return 0.0f;
        }

        // Returns the progress of the first queued job for the song; a song that is not queued
        // gives 0, the same as one that has just started.
        for (int i = 0; i < m_lstDownloading.Count; i++)
        {
            if (m_lstDownloading[i] == null)
            {
                continue;
            }

            if (m_lstDownloading[i].IsThis(musicID) == false)
            {
                continue;
            }

            return m_lstDownloading[i].DownloadPer;
        }
        return 0.0f;
    }



    //播放已选定的音乐
    public void PlaySelectedMusic(Int16 musicId,int playedTime,bool canLoop)
    {
        // Id 0 plays nothing.
        if (musicId == 0)
        {
            return;
        }
        // A song not on disk is passed to LoadCacheMusic and nothing else happens here.
        if (false == IsExistMusic(musicId))
        {
            SoundTools.LoadCacheMusic(musicId,playedTime);
            return;
        }

        // A song on disk but still in the download queue is not played.
        if (IsDownloading(musicId))
        {
            return;
        }
        // The song on disk is played as an audition, from playedTime and looping if canLoop is
        // set.
        SoundTools.PlayMusic(musicId, playedTime, canLoop, SoundTools.EMusicPlayType.Audition, true);
        
        
    }

}
