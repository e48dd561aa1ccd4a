/*
 * Plays sound effects and background music through Unity AudioSources found in the scene, behind
 * one static facade. Effects use a pool of ten sources. A clip already held in a ten-entry
 * least-recently-used cache plays at once on an idle or the longest-running source; otherwise it
 * is loaded and played in PlaySoundCallBack. Music uses one AudioSource shared by a playing slot
 * and a preload slot, and the load callbacks hand each clip to whichever slot still expects that
 * asset name. Init must run before any other call, and music volume is lowered by a
 * priority-ordered, reference-counted list of volume requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// 音频播放
public static partial class SoundTools
{
    /// //普通模式下,播放声音的类
    private static SoundPlayInfo[] m_SoundPlayers;

    /// //播放音乐的类
    private static SoundPlayInfo m_MusicPlay;

    /// //播放预缓存下的音乐类
    private static SoundPlayInfo m_MusicCache;

    /// <summary>
    /// Volume-lowering requests, kept sorted by ascending EMusicVolumeType. Entry 0 is the one that
    /// sets the music volume.
    /// </summary>
    private static List<MusicVolumeData> m_listMusicVolume = new List<MusicVolumeData>();

    /// <summary>
    /// Effect clips already loaded, at most ten. When the list is full, AddCacheSoundClip evicts
    /// the entry with the oldest LastVisitTime.
    /// </summary>
    private static List<SoundClipInfo> m_listSoundClip = new List<SoundClipInfo>();

    /// <summary>
    /// Name of the music the normal-play callbacks will accept. A load result whose name differs is
    /// treated as stale, so StopMusic or a newer PlayMusic cancels older pending loads.
    /// </summary>
    private static string m_szCurLoadMusic = string.Empty;

    /// //循环音乐
    private static float m_fLoopMusicEndTime = 0f;

    /// //当前播放的音乐名称
    private static string m_CurrMusicName;

    /// //当前音乐的播放类型
    private static EMusicPlayType m_ePlayType = EMusicPlayType.Max;

    /// 当前播放的音量
    private static float m_fSoundVol = 1f;

    /// <summary>
    /// Max stands for no active play type; it is both the initial value and the value MusicPause
    /// sets.
    /// </summary>
    public static EMusicPlayType MusicPlayType
    {
        get { return m_ePlayType; }
        set { m_ePlayType = value; }
    }

    public static string CurPlayMusicName
    {
        get { return m_CurrMusicName; }
        set { m_CurrMusicName = value; }
    }

    /// 设置当前音乐为指定音量
    public static void SetMusicVolumeBySysSetting( float fVol )
    {
        // Nothing to adjust before Init has found the music AudioSource.
        if ( null == m_MusicPlay || null == m_MusicPlay.SoundPlayer )
        {
            return;
        }
        float fMinVol = fVol;

        // An active volume request caps the system setting. For example, fVol 0.8 with a front
        // entry at 0.3 sets the volume to 0.3.
        if ( m_listMusicVolume.Count > 0 )
        {
            fMinVol = Mathf.Min( fMinVol, m_listMusicVolume[0].fVolume );
        }

        m_MusicPlay.SoundPlayer.volume = fMinVol;
    }

    /// 音效音量
    public static float SoundVolume
    {
        get { return m_fSoundVol; }
        set { m_fSoundVol = value; }
    }

    /// <summary>
    /// Must run before every other member, since most of them dereference m_MusicPlay or
    /// m_SoundPlayers without a null check.
    /// </summary>
    public static void Init()
    {
        m_MusicPlay = new SoundPlayInfo(MusicInfo_Type.Music_Normal);
        m_MusicCache = new SoundPlayInfo(MusicInfo_Type.Music_Cache);

        SoundVolume = SysSettingsLogic.Instance.SysSettingData.SoundVolume;
        // The pool size of 10 must match the loop here and the fixed bound in GetMaxTimeSound. The
        // scene objects are looked up as SoundPlayer0 to SoundPlayer9.
        m_SoundPlayers = new SoundPlayInfo[10];
        GameObject gobj = GameObject.Find("/CommonScript/SoundPlay/MusicPlayer");
        if (null != gobj)
        {
            m_MusicPlay.SoundPlayer = gobj.GetComponent<AudioSource>();
            // Both music slots get the same AudioSource, so a preload and the playing track can
            // never sound at once. The slots only differ in which clip and name they record.
            m_MusicCache.SoundPlayer = gobj.GetComponent<AudioSource>();
        }

        for (int i = 0; i < 10; i++)
        {
            m_SoundPlayers[i] = new SoundPlayInfo(MusicInfo_Type.Sound_Normal);

            GameObject gobjsound = GameObject.Find("/CommonScript/SoundPlay/SoundPlayer" + i);
            // A missing scene object leaves that slot with a null SoundPlayer. The slot stays in
            // the pool and is skipped by most lookups.
            if (null != gobjsound)
            {
                m_SoundPlayers[i].SoundPlayer = gobjsound.GetComponent<AudioSource>();
            }
        }
    }

    /// <summary>
    /// Maps an asset name to its "_hk" variant when the build is the HK version and that variant
    /// exists locally; otherwise the name is returned unchanged. For example, "click_soundpkg"
    /// becomes "click_hk_soundpkg" only if that file is present. Names already holding "_hk" are
    /// left alone, so applying it twice gives the same result.
    /// </summary>
    private static string NameToHK(string szName)
    {
        string hkname = "";
        if (CommonDefines.IsHKVersion() && !string.IsNullOrEmpty(szName) && !szName.Contains("_hk"))
        {
            hkname = szName.Replace("_soundpkg", "_hk_soundpkg");
            if (AssetDownloader.GetInstance().IsFileExistLocal(hkname, EAssetType.ASSET_SOUND))
            {
                return hkname;
            }
        }
        return szName;
    }

    public static void PlaySound(SOUND_ID ID, float fVolume = 1,bool bLoop = false, BaseLoadParam param = null)
    {
        PlaySound(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID), fVolume, bLoop, param);
    }

    public static void PlaySound(int ID, float fVolume = 1, bool bLoop = false, BaseLoadParam param = null)
    {
        PlaySound(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID), fVolume, bLoop, param);
    }

    /// //根据名字来播放声音
    public static void PlaySound(string szName, float fVolume = 1, bool bLoop = false, BaseLoadParam param = null)
    {
        if (string.IsNullOrEmpty(szName))
        {
            return;
        }
        szName = NameToHK(szName);
        // The effective volume is the lower of the request and the global effect volume. For
        // example, 1.0 requested with SoundVolume 0.6 plays at 0.6.
        float volume = fVolume < SoundVolume ? fVolume : SoundVolume;
        // A cache hit plays synchronously. param.Handle runs before playback here, just as
        // PlaySoundCallBack runs it on the async path.
        SoundClipInfo pInfo = GetCacheSoundClip(szName);
        if (null != pInfo)
        {
            SoundPlayInfo pPlayer = GetMaxTimeSound();
            if (null != pPlayer)
            {
                if (null != param)
                {
                    param.Handle();
                }
                PlaySoundInternal(pPlayer, pInfo.SoundClip, pInfo.szName, bLoop, volume);
                return;
            }
        }
        // On a cache miss the asset is loaded and PlaySoundCallBack plays it. That callback treats
        // an integer value of 1 as the loop flag and reapplies the volume cap.
        SoundAssetMgr.LoadAsset(szName, new ParamData(fVolume, 1, bLoop ? 1:0, param));
    }

    /// //停止播放声音
    public static void StopSound(SOUND_ID ID)
    {
        StopSound(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID));
    }

    public static void StopSound(int ID)
    {
        StopSound(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID));
    }

    /// <summary>
    /// Stops only the first pool source that holds this name and is still playing. Other sources
    /// playing the same effect keep playing.
    /// </summary>
    public static void StopSound(string szName)
    {
        if (string.IsNullOrEmpty(szName))
        {
            return;
        }

        szName = NameToHK(szName);

        for (int i = 0; i < m_SoundPlayers.Length; ++i)
        {
            SoundPlayInfo pInfo = m_SoundPlayers[i];
            if (null == pInfo.SoundPlayer)
            {
                continue;
            }
            if (pInfo.szName == szName && pInfo.SoundPlayer.isPlaying)
            {
                pInfo.SoundPlayer.Stop();
                break;
            }
        }
    }

    /// <summary>
    /// Stops every pooled source that is set to loop and is playing. Non-looping effects finish
    /// normally.
    /// </summary>
    public static void StopAllLoopSound()
    {
        for (int i = 0; i < m_SoundPlayers.Length; ++i)
        {
            SoundPlayInfo pInfo = m_SoundPlayers[i];
            if (null == pInfo.SoundPlayer)
            {
                continue;
            }
            if (pInfo.SoundPlayer.loop)
            {
                if (pInfo.SoundPlayer.isPlaying)
                {
                    pInfo.SoundPlayer.Stop();
                }
            }
        }
    }

    //检查某个声音是否还在播放
    public static int CheckSoundPlaying(SOUND_ID ID)
    {
        return CheckSoundPlaying(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID));
    }

    /// <summary>
    /// Returns 1 if the first source holding this name is playing, 0 if it holds the name but is
    /// stopped, and -1 for an empty name or when no source holds it. Only the first match is
    /// checked, even if a later source with the same name is playing.
    /// </summary>
    public static int CheckSoundPlaying(string szName)
    {
        if (string.IsNullOrEmpty(szName))
        {
            return -1;
        }

        szName = NameToHK(szName);

        for (int i = 0; i < m_SoundPlayers.Length; ++i)
        {
            SoundPlayInfo pInfo = m_SoundPlayers[i];
            if (null == pInfo.SoundPlayer)
            {
                continue;
            }
            if (pInfo.szName == szName)
            {
                return pInfo.SoundPlayer.isPlaying ? 1 : 0;
            }
        }
        return -1;
    }

    /// //获取音频资源长度
    public static float GetSoundLength(SOUND_ID ID)
    {
        return GetSoundLength(GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(ID));
    }

    /// <summary>
    /// Looks in the clip cache first, then at the last clip each pool source played, and returns -1
    /// when neither has the clip. This lets the length of an evicted clip still be found while a
    /// source keeps a reference to it.
    /// </summary>
    public static float GetSoundLength(string szName)
    {
        if (string.IsNullOrEmpty(szName))
        {
            return -1;
        }

        szName = NameToHK(szName);

        for (int i = 0, icount = m_listSoundClip.Count; i < icount; ++i)
        {
            SoundClipInfo pInfo = m_listSoundClip[i];
            if (pInfo.szName == szName && null != pInfo.SoundClip)
            {
                return pInfo.SoundClip.length;
            }
        }

        for (int i = 0; i < m_SoundPlayers.Length; ++i)
        {
            SoundPlayInfo pInfo = m_SoundPlayers[i];
            if (pInfo.szName == szName && null != pInfo.SoundObj)
            {
                return pInfo.SoundObj.length;
            }
        }
        return -1;
    }

    /// //预缓存音乐
    public static void LoadCacheMusic(int iMusicId, int playedTime = 0, int playNow = 0)
    {
        string szName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(iMusicId);

        // Asking again for the clip that is already preloading or preloaded does nothing, so
        // repeated calls do not start duplicate loads.
        if (m_MusicCache.szName == szName)
        {
            return;
        }

        // Preloading another track first forgets the previous preload record. The clip itself is
        // not destroyed here.
        if (!string.IsNullOrEmpty(m_MusicCache.szName))
        {
            m_MusicCache.Clear();
        }

        m_MusicCache.szName = szName;
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            // The 3 tag is what the music callbacks test to route the result to the preload slot.
            // playNow equal to 1 makes them start playback as soon as the clip arrives.
            ParamData tmpdata = new ParamData(playedTime, 3, playNow);
            MusicAssetMgr.LoadWWW(m_MusicCache.szName, PlayMusicCallBack2, tmpdata);
        }
        else
        {
            MusicAssetMgr.LoadAsset(m_MusicCache.szName, PlayMusicCallBack, new ParamData(playedTime, 3, playNow));
        }
        
    }

    /// //下载音乐
    public static bool DownloadMusic(int iMusicId, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress)
    {
        return DownloadMusic(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(iMusicId), Callback, DownProgress);
    }

    /// <summary>
    /// Returns the downloader's answer to whether the download was started, or false for an empty
    /// name.
    /// </summary>
    public static bool DownloadMusic(string szName, AssetDownloadCallback Callback, AssetDownloadProgress DownProgress)
    {
        if (string.IsNullOrEmpty(szName)) 
        {
            return false;
        }

        if (szName.Length < 1) 
        {
            return false;
        }

        return AssetDownloader.GetInstance().DownloadAsset(szName, EAssetType.ASSET_MUSIC, Callback, DownProgress, ParamData.Empty);
    }

    /// <summary>
    /// Sets the play type before the name lookup and delegation. A call that returns early still
    /// changes MusicPlayType.
    /// </summary>
    public static void PlayMusic(int iMusicId, float fTime, bool bLoop,EMusicPlayType ePlayType, bool bReplaySame = true)
    {
        MusicPlayType = ePlayType;
        PlayMusic(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(iMusicId), fTime, bLoop, bReplaySame);
    }

    /// //某首音乐的总长度
	public static float MusicTotalTime()
	{
		// Returns 0 when no clip is assigned to the playing slot.
		if( null == m_MusicPlay || 
			null == m_MusicPlay.SoundObj )
		{
			return 0f;
		}
		return m_MusicPlay.SoundObj.length;
	}

	/// //暂停播放
    public static void MusicPause()
	{
		if( null == m_MusicPlay || null == m_MusicPlay.SoundPlayer )
        {
            return;
        }
        // Pausing also resets the play type to Max, so callers reading MusicPlayType see no active
        // music.
        MusicPlayType = EMusicPlayType.Max;
        m_MusicPlay.SoundPlayer.Pause();
	}

    /// <summary>
    /// 播放游戏BGM背景音乐
    /// </summary>
    /// <param name="iMusicId"></param>
    /// <param name="fTime"></param>
    /// <param name="bLoop"></param>
    public static void PlayGameMusic(SOUND_ID iMusicId, float fTime, bool bLoop, EMusicPlayType ePlayType)
    {
        // Looks the name up in the sound table rather than the music prefab table. bReplaySame is
        // false, so a request for the track that is already current does nothing.
        string szName = GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName(iMusicId);

        MusicPlayType = ePlayType;

        PlayMusic(szName, fTime, bLoop, false);
    }

    /// <summary>
    /// 播放登录界面音乐
    /// </summary>
    public static void PlayInitLoginMusic()
    {
        // Uses the downloaded copy of the login music when it exists in the save path, and falls
        // back to the copy shipped with the install.
        EAssetLoadType eLoadType = EAssetLoadType.ASSET_LOAD_SAVE_PATH;

        string filepath = AssetPath.GetInstance().GetAssetDownloadSavePath("login_musicpkg", EAssetType.ASSET_MUSIC);
        if (!File.Exists(filepath))
        {
            eLoadType = EAssetLoadType.ASSET_LOAD_INSTALL;
        }

        StopMusic();

        // This must be set after StopMusic, which empties m_szCurLoadMusic; otherwise the callback
        // would reject the login clip as stale.
        m_szCurLoadMusic = "login_musicpkg";
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            // The login music always loops and starts at time 0. The 2 tag routes the result to
            // the playing slot.
            ParamData paraData = new ParamData(0,2,"Loop");
            AssetLoader.GetInstance().LoadWWW("login_musicpkg", EAssetType.ASSET_MUSIC, EAssetResType.AudioClip, eLoadType, PlayMusicCallBack2, paraData);
        }
        else
        {
            AssetLoader.GetInstance().LoadAssetBundle("login_musicpkg", EAssetType.ASSET_MUSIC, EAssetResType.AudioClip, eLoadType, PlayMusicCallBack, new ParamData(0, 2, "Loop"));
        }

    }

    /// //播放音乐
    private static void PlayMusic(string szName, float fTime, bool bLoop, bool bReplaySame = true)
    {
        ClientLog.Instance.LogEx("Curr Play Music ID is : " + szName + "   Time is :" + fTime.ToString());

        // Precedence makes the last clause "same name and no replay". A request for the current
        // track is skipped only when bReplaySame is false.
        if (null == m_MusicPlay ||
            null == m_MusicPlay.SoundPlayer ||
            string.IsNullOrEmpty(szName) ||
			CurPlayMusicName == szName && !bReplaySame)
        {
            return;
        }

		// Anything other than a fully loaded preload of this same name takes the asynchronous
		// path.
		if (m_MusicCache.szName != szName ||
			null == m_MusicCache.SoundObj)
		{
            if (!string.IsNullOrEmpty(m_MusicPlay.szName) && m_MusicPlay.szName.Length > 0)
            {
                StopMusic();
            }

            // Set after StopMusic, which empties it, so the callback for this load is the one
            // accepted.
            m_szCurLoadMusic = szName;

            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                // The start time is cast to whole seconds on this path. For example, fTime 12.7
                // resumes at 12 s, while the preload path below seeks to 12.7.
                ParamData paraData = new ParamData((int)fTime, 2, bLoop ? "Loop" : "Once");
                MusicAssetMgr.LoadWWW(szName, PlayMusicCallBack2, paraData);
            }
            else
            {
                MusicAssetMgr.LoadAsset(szName, PlayMusicCallBack, new ParamData((int)fTime, 2, bLoop ? "Loop" : "Once"));
            }
		}
		else
		{
			// StopMusic runs before the preloaded clip is copied in. On phones it destroys the old
			// clip only when it differs from the preloaded one, so the clip about to play
			// survives.
			StopMusic();

            // StopMusic has just emptied the current name, so it is set again here.
            CurPlayMusicName = szName;

            m_MusicPlay.fTime = m_MusicCache.fTime;
            m_MusicPlay.SoundObj = m_MusicCache.SoundObj;
            m_MusicPlay.szName = m_MusicCache.szName;
            m_MusicPlay.SoundPlayer.clip = m_MusicCache.SoundObj;  //播长
            m_MusicPlay.SoundPlayer.loop = bLoop;
            // On phones the loop runs by the deadline, set as in PlayMusicCallBack2.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                m_fLoopMusicEndTime = bLoop ? Time.realtimeSinceStartup + m_MusicCache.SoundObj.length : 0;
            }
            m_MusicPlay.SoundPlayer.Play();
			// The seek is applied after Play.
			m_MusicPlay.SoundPlayer.time = fTime;
            m_MusicPlay.fFrequency = m_MusicPlay.SoundObj.frequency;
			// After the hand-off the preload slot no longer names a track, so the next
			// LoadCacheMusic for any name starts a fresh load.
			m_MusicCache.Clear(); //清空
		}
    }

    /// //停止音乐
    public static void StopMusic()
    {
        // Emptying the current name also ends the phone loop replays, because UpdateLoopMusic only
        // replays when a name is set.
        CurPlayMusicName = string.Empty;

        m_szCurLoadMusic = string.Empty;
        if (null == m_MusicPlay.SoundPlayer)
        {
            return;
        }

        m_MusicPlay.SoundPlayer.Stop();

        // On phones the music clip is built from the downloaded data rather than taken from a
        // managed asset, so it is destroyed here. The clip shared with the preload slot is kept.
        if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) && null != m_MusicPlay.SoundObj && m_MusicPlay.SoundObj != m_MusicCache.SoundObj )
		{
			UnityEngine.Object.DestroyImmediate( m_MusicPlay.SoundObj,true );
		}

        if (!string.IsNullOrEmpty(m_MusicPlay.szName))
        {
            MusicAssetMgr.DeleteAsset(m_MusicPlay.szName, true);
        }
        // The clip is detached from the AudioSource before the reference is dropped, so the
        // destroyed or unloaded clip is not left attached to it.
        m_MusicPlay.SoundPlayer.clip = null;//必将song换成null才能销毁Song
        m_MusicPlay.SoundObj = null;
        m_MusicPlay.szName = string.Empty;
	}

    /// //设置音乐进度
    public static void SetMusicPlayTime(float fTime)
    {
        if (null == m_MusicPlay.SoundPlayer)
        {
            return;
        }
        // Seeking is skipped when no clip is assigned.
        if (m_MusicPlay.SoundPlayer.clip)
        {
            m_MusicPlay.SoundPlayer.time = fTime;
        }
    }

    /// //获取播放时间
    public static float GetMusicPlayTime()
    {
        if (null == m_MusicPlay.SoundPlayer)
        {
            return 0;
        }
        
        // Derives the position from sample count when a frequency is known. For example, 441000
        // samples at 44100 Hz gives 10 s. A frequency below 1 means none was recorded, so the
        // AudioSource time is used instead.
        return m_MusicPlay.fFrequency < 1 ? m_MusicPlay.SoundPlayer.time : m_MusicPlay.SoundPlayer.timeSamples / m_MusicPlay.fFrequency;
    }

    /// <summary>
    /// Returns the first source that exists and is idle. When none is idle, it returns the slot
    /// with the smallest start time, the one playing longest. For example, start times 5, 3 and 8
    /// with all three playing give index 1. Slots without an AudioSource still take part in the
    /// start-time comparison.
    /// </summary>
    private static SoundPlayInfo GetMaxTimeSound()
    {
        int maxIndex = 0; //选取播放频率最下的声源播放
        float maxTime = m_SoundPlayers[0].fTime;
        for (int i = 0; i < 10; ++i)
        {
            if (null != m_SoundPlayers[i].SoundPlayer)
            {
                if (!m_SoundPlayers[i].SoundPlayer.isPlaying)
                {
                    maxIndex = i;
                    break;
                }
            }
            if (m_SoundPlayers[i].fTime < maxTime)
            {
                maxTime = m_SoundPlayers[i].fTime;
                maxIndex = i;
            }
        }
        return m_SoundPlayers[maxIndex];
    }

    /// //缓存的音效资源
    public class SoundClipInfo
    {
        public AudioClip SoundClip;
        public float LastVisitTime;
        public string szName = string.Empty;
    }

    /// //获取缓存里已经存在的音效资源
    private static SoundClipInfo GetCacheSoundClip(string szName)
    {
        // Normalises the name so cache keys match what AddCacheSoundClip stored.
        szName = NameToHK(szName);

        for (int i = 0, icount = m_listSoundClip.Count; i < icount; ++i)
        {
            SoundClipInfo pInfo = m_listSoundClip[i];
            if (pInfo.szName == szName)
            {
                // Refreshing the visit time on every hit keeps frequently used effects from being
                // evicted.
                pInfo.LastVisitTime = Time.time;	//更新访问时间
                return pInfo;
            }
        }
        return null;
    }

    /// //添加缓存音效
    private static void AddCacheSoundClip(AudioClip pClip, string szName)
    {
        if (null == pClip || string.IsNullOrEmpty(szName))
        {
            return;
        }

        szName = NameToHK(szName);

        // Evicts the entry with the smallest LastVisitTime. For example, among ten entries visited
        // at times 2.0 through 11.0, the entry at 2.0 goes. Sources still playing that name are
        // stopped before its asset is deleted, so no source keeps playing an unloaded clip.
        if (m_listSoundClip.Count >= 10) //列表里大于10个时就从列表里移除最久没访问的那个
        {
            float maxVisitTime = m_listSoundClip[0].LastVisitTime;
            int maxIndex = 0;
            for (int i = 1, icount = m_listSoundClip.Count; i < icount; ++i)
            {
                SoundClipInfo pInfo = m_listSoundClip[i];
                if (pInfo.LastVisitTime < maxVisitTime)
                {
                    maxVisitTime = pInfo.LastVisitTime;
                    maxIndex = i;
                }
            }

            SoundClipInfo temp = m_listSoundClip[maxIndex];
            m_listSoundClip.RemoveAt(maxIndex);
            if (!string.IsNullOrEmpty(temp.szName))
            {
                for (int i = 0, ilen = m_SoundPlayers.Length; i < ilen; ++i)
                {
                    if (m_SoundPlayers[i].szName == temp.szName && null != m_SoundPlayers[i].SoundPlayer)
                    {
                        m_SoundPlayers[i].SoundPlayer.Stop();
                    }
                }
                SoundAssetMgr.DeleteAsset(temp.szName, true);
            }

        }
        SoundClipInfo pInfo1 = new SoundClipInfo();
        pInfo1.SoundClip = pClip;
        pInfo1.szName = szName;
        pInfo1.LastVisitTime = Time.time;
        m_listSoundClip.Add(pInfo1);
    }

    /// //更新循环音乐
    public static void UpdateLoopMusic()
    {
        if (Application.platform != RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.Android)
        {
            return;
        }
        // A deadline of 0 means no looping is pending.
        if (m_fLoopMusicEndTime >= 0.000001f)
        {
            if (m_fLoopMusicEndTime <= Time.realtimeSinceStartup)
            {
                if (!string.IsNullOrEmpty(CurPlayMusicName))
                {
                    PlayMusic(CurPlayMusicName, 0, true);
                }
            }
        }
    }

    /// //播放声音
    private static void PlaySoundInternal(SoundPlayInfo pInfo, AudioClip pClip, string szAssetName, bool bLoop, float fVolume)
    {
        if (null == pInfo)
        {
            return;
        }
        if (null == pClip)
        {
            return;
        }
        if (null != pInfo.SoundPlayer)
        {
            // Stopping first cuts off whatever the chosen source was playing, which is how the
            // longest-running effect gets replaced.
            pInfo.SoundPlayer.Stop();
        }

        pInfo.szName = szAssetName;
        // Real time since startup is used as the start stamp that GetMaxTimeSound compares.
        pInfo.fTime = Time.realtimeSinceStartup;
        pInfo.fVolume = fVolume;
        pInfo.SoundObj = pClip;
        pInfo.fFrequency = pClip.frequency;

        if (null == pInfo.SoundPlayer)
        {
            return;
        }

        pInfo.SoundPlayer.clip = pClip;
        pInfo.SoundPlayer.volume = fVolume;
        pInfo.SoundPlayer.loop = bLoop;
        pInfo.SoundPlayer.Play();
    }

    public static void PlaySoundCallBack(AssetInfo pInfo, ParamData paramData)
    {
        if (null == pInfo || null == pInfo.ResAudioClip)
        {
            return;
        }

        AudioClip pClip = pInfo.ResAudioClip;
        // Applies the same volume cap as PlaySound to the volume carried in the load parameters.
        float fVolume = paramData.fParam < SoundVolume ? paramData.fParam : SoundVolume;
        SoundPlayInfo pPlayer = GetMaxTimeSound();

        // Caches the clip before playing, so later requests for this name play synchronously.
        AddCacheSoundClip(pClip, paramData.szAssetName);

        if(paramData!=null && paramData.LoadParam!=null)
        {
            paramData.LoadParam.Handle();
        }
        // An integer parameter value of 1 selects looping, matching the bLoop encoding in
        // PlaySound.
        PlaySoundInternal(pPlayer, pClip, paramData.szAssetName, (paramData.iParam2 == 1 ? true : false), fVolume);
    }

    /// <summary>
    /// Handles asset-bundle music loads. A tag of 2 with a name equal to m_szCurLoadMusic goes to
    /// the playing slot, and a tag of 3 with a name equal to the preload name goes to the preload
    /// slot. Anything else is stale and its asset is deleted. For example, after PlayMusic("a") and
    /// then PlayMusic("b"), the late result for "a" no longer matches m_szCurLoadMusic and is
    /// discarded.
    /// </summary>
    public static void PlayMusicCallBack(AssetInfo pInfo, ParamData paramData)
    {
        if (null == pInfo || null == pInfo.ResAudioClip)
        {
            return;
        }

        SoundPlayInfo pPlayer = null;
        if (paramData.iParam2 == 2 && m_szCurLoadMusic == paramData.szAssetName)
        {
            pPlayer = m_MusicPlay;
        }
        else if (paramData.iParam2 == 3 && m_MusicCache.szName == paramData.szAssetName)
        {
            pPlayer = m_MusicCache;
        }
        else
        {
            MusicAssetMgr.DeleteAsset(paramData.szAssetName, true);
            return;
        }

        // The loaded event fires for normal loads as well as preloads.
        EventMgr.Instance.FireEvent(EEventType.LoadCacheMusicOK, paramData.szAssetName);

        AudioClip pClip = pInfo.ResAudioClip;
        if (null != pPlayer && null != pPlayer.SoundPlayer && null != pClip)
        {
            pPlayer.szName = paramData.szAssetName;
            pPlayer.SoundObj = pClip;
            pPlayer.fFrequency = pClip.frequency;
            // A preload not to be played now only keeps its clip for PlayMusic: the AudioSource it
            // shares with the music player goes on with the music that plays.
            if (paramData.iParam2 == 3 && paramData.iParam3 != 1)
            {
                return;
            }
			// The shared source is stopped before its clip changes, so whatever played before is
			// cut off.
			pPlayer.SoundPlayer.Stop();
            pPlayer.SoundPlayer.clip = pClip;
            if (paramData.szParam == "Loop")
            {
                pPlayer.SoundPlayer.loop = true;
            }
            else
            {
                pPlayer.SoundPlayer.loop = false;
            }

            if (paramData.iParam2 == 2)
            {
                CurPlayMusicName = paramData.szAssetName;
                pPlayer.SoundPlayer.Play();
                // SetMusicPlayTime always seeks the playing slot's AudioSource. It also serves the
                // preload branch because both slots share that source.
                SetMusicPlayTime(paramData.iParam);
            }
            else if (paramData.iParam2 == 3 && paramData.iParam3 == 1)
            {
                pPlayer.SoundPlayer.Play();
                SetMusicPlayTime(paramData.iParam);
            }
        }
        else
        {
            MusicAssetMgr.DeleteAsset(paramData.szAssetName, true);
        }
    }

    /// //播放音乐回调
    public static void PlayMusicCallBack2(WWW www, ParamData paramData,bool bDownload)
    {
        if (null != www)
        {
            SoundPlayInfo pPlayer = null;
            if (paramData.iParam2 == 2 && m_szCurLoadMusic == paramData.szAssetName)
            {
                pPlayer = m_MusicPlay;
            }
            else if (paramData.iParam2 == 3 && m_MusicCache.szName == paramData.szAssetName)
            {
                pPlayer = m_MusicCache;
            }
            else
            {
                return;
            }

            EventMgr.Instance.FireEvent(EEventType.LoadCacheMusicOK, paramData.szAssetName);

            AudioClip pClip = www.GetAudioClipCompressed(false, AudioType.MPEG);

            if (null != pPlayer && null != pPlayer.SoundPlayer && null != pClip)
            {
                pPlayer.szName = paramData.szAssetName;
                pPlayer.SoundObj = pClip;
                pPlayer.fFrequency = pClip.frequency;
                // As in PlayMusicCallBack, a preload not to be played now only keeps its clip: the
                // shared AudioSource and the loop deadline stay with the music that plays.
                if (paramData.iParam2 == 3 && paramData.iParam3 != 1)
                {
                    return;
                }
                pPlayer.SoundPlayer.clip = pClip;
                if (paramData.szParam == "Loop")
                {
                    // On phones, looping uses the real-time deadline read by UpdateLoopMusic, one
                    // clip length from now, instead of the AudioSource loop flag.
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        m_fLoopMusicEndTime = Time.realtimeSinceStartup + (float)pClip.length;
                    }
                    else
                    {
                        pPlayer.SoundPlayer.loop = true;
                    }
                }
                else
                {
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        // A deadline of 0 turns off the replay for a track played once.
                        m_fLoopMusicEndTime = 0;
                    }
                    else
                    {
                        pPlayer.SoundPlayer.loop = false;
                    } 
                }
                if (paramData.iParam2 == 2)
                {
                    CurPlayMusicName = paramData.szAssetName;
                    pPlayer.SoundPlayer.Play();
                    SetMusicPlayTime(paramData.iParam);
                }
                else if (paramData.iParam2 == 3 && paramData.iParam3 == 1)
                {
                    pPlayer.SoundPlayer.Play();
                    SetMusicPlayTime(paramData.iParam);
                }
            }
        }
    }

    /// //根据音量类型渐变当前音乐的音量
    public static void TweenMusicVolume(EMusicVolumeType eType, bool bVolumeDown, bool bRestoreClearSame = true)
    {
        if (null == m_MusicPlay || null == m_MusicPlay.SoundPlayer)
        {
            return;
        }

        // A Dancing request first drops every other request and resets the volumes.
        if (eType == EMusicVolumeType.Dancing && bVolumeDown)
        {
            ClearAllTweenVolume();
        }

        if (bVolumeDown)
        {
            int iIndex = 0;
            // Finds the sorted insertion point. For example, with [Dancing] in the list, a
            // ScreenUIEffect request lands at index 1 and leaves the volume alone, while a
            // SoundRecord request breaks at index 0 and takes over.
            for (int icount = m_listMusicVolume.Count; iIndex < icount; ++iIndex)
            {
                MusicVolumeData pData = m_listMusicVolume[iIndex];
                if (pData.eType == eType)
                {
                    // A repeated request for a type already listed only raises its count. The
                    // volume is already set by that entry or a higher-priority one.
                    pData.iRefCount++;
                    return;
                }
                if (pData.eType > eType)
                {
                    break;
                }
            }

            MusicVolumeData pVolData = new MusicVolumeData();
            MusicVolumeCfg pCfg = DataLoader.GetInstance().GetMusicVolumeCfg(eType);
            pVolData.eType = eType;
            pVolData.iRefCount = 1;
            // Without a configuration entry the request keeps volume 0 and tween time 0, so taking
            // the front silences the music at once.
            if (null != pCfg)
            {
                pVolData.fVolume = pCfg.Volume;
                pVolData.fTweenTime = pCfg.Time;
            }

            if (iIndex < m_listMusicVolume.Count)
            {
                m_listMusicVolume.Insert(iIndex, pVolData);
            }
            else
            {
                m_listMusicVolume.Add(pVolData);
            }

            if (iIndex == 0)
            {
                float fVolume = Mathf.Min(pVolData.fVolume, SysSettingsLogic.Instance.SysSettingData.MusicVolume);
                // Tween times of 0.001 s or less are applied instantly instead of through iTween.
                if (pVolData.fTweenTime > 0.001f)
                {
                    iTween.AudioTo(m_MusicPlay.SoundPlayer.gameObject, fVolume, 1f, pVolData.fTweenTime);
                }
                else
                {
                    m_MusicPlay.SoundPlayer.volume = fVolume;
                }

                if (eType == EMusicVolumeType.SoundRecord)
                {
                    Debug.Log("android logcat pVolData.fTweenTime:" + pVolData.fTweenTime);
                    // Recording also caps the effect volume by the same request volume.
                    SoundVolume = Mathf.Min(pVolData.fVolume, SysSettingsLogic.Instance.SysSettingData.SoundVolume);
                }
            }
        }
        else
        {
            MusicVolumeData pRemoveData = null;
            float fVolume = SysSettingsLogic.Instance.SysSettingData.MusicVolume;
            for (int i = 0, icount = m_listMusicVolume.Count; i < icount; ++i)
            {
                MusicVolumeData pData = m_listMusicVolume[i];
                if (pData.eType != eType)
                {
                    continue;
                }

                if (bRestoreClearSame)
                {
                    // bRestoreClearSame drops every outstanding reference for the type at once.
                    // Otherwise the entry stays while references remain.
                    pData.iRefCount = 0;
                }
                else
                {
                    pData.iRefCount--;
                }

                if (pData.iRefCount >= 1)
                {
                    return;
                }

                pRemoveData = pData;
                m_listMusicVolume.RemoveAt(i);
                break;
            }

            // Restoring a type that has no entry changes nothing.
            if (null == pRemoveData)
            {
                return;
            }

            float fTweenTime = pRemoveData.fTweenTime;
            // The next front entry sets both the new volume and the tween time. With no entry
            // left, the volume returns to the system setting using the removed entry's tween time.
            // Removing a non-front entry still re-applies the front entry's volume.
            if (m_listMusicVolume.Count > 0)
            {
                MusicVolumeData pTopData = m_listMusicVolume[0];
                fTweenTime = pTopData.fTweenTime;
                fVolume = Mathf.Min(fVolume, pTopData.fVolume);
            }

            if (fTweenTime > 0.001f)
            {
                iTween.AudioTo(m_MusicPlay.SoundPlayer.gameObject, fVolume, 1f, fTweenTime);
            }
            else
            {
                m_MusicPlay.SoundPlayer.volume = fVolume;
            }

            if (pRemoveData.eType == EMusicVolumeType.SoundRecord)
            {
                SoundVolume = SysSettingsLogic.Instance.SysSettingData.SoundVolume;
            }
        }
    }

    /// //清除所有音量渐变,恢复系统设置的音量
    public static void ClearAllTweenVolume()
    {
        m_listMusicVolume.Clear();

        if (null != m_MusicPlay && null != m_MusicPlay.SoundPlayer)
        {
            // Stops any running fade on the music object so it cannot overwrite the restored
            // volume.
            iTween.Stop(m_MusicPlay.SoundPlayer.gameObject);
            m_MusicPlay.SoundPlayer.volume = SysSettingsLogic.Instance.SysSettingData.MusicVolume;
        }

        SoundVolume = SysSettingsLogic.Instance.SysSettingData.SoundVolume;
    }

    /// <summary>
    /// Kind of slot a SoundPlayInfo serves, set once in its constructor.
    /// </summary>
    public enum MusicInfo_Type
    {
        None = 0,
        Sound_Normal, //普通声音类型
        Music_Normal, //普通音频类型
        Music_Cache,  //音频预缓存
    }

    public enum EMusicPlayType
    {
        Login=0,
        Athletics=1,
        Audition=2,
        Background = 3,
        Max,
    }

    /// //跳一首音乐时的一些音量设定
    /// 
    private class MusicVolumeData
    {
        public EMusicVolumeType eType; //音量类型
        public int iRefCount;          //引用计数,用于当前播放的是否暂停跳到另一首音乐
        public float fVolume;          //它到达的音量值
        public float fTweenTime;       //播放时间间隔
    }
    private partial class SoundPlayInfo
    {
        public string szName = string.Empty;  //文件名
        public float fTime = 0;               //播放时间
        public float fVolume = 1;             //播放音量
        public float fFrequency;  //实际采样播放频率
        public AudioClip SoundObj; //音频资源里的 m_AudioClip 属性
        public AudioSource SoundPlayer; //实际播放的声源
        public MusicInfo_Type eMusicType;

        public SoundPlayInfo(MusicInfo_Type eType)
        {
            eMusicType = eType;
        }

        /// <summary>
        /// Resets the playback record but keeps SoundPlayer and eMusicType, so the slot stays bound
        /// to its scene AudioSource. The frequency goes back to 44100 rather than 0.
        /// </summary>
        public void Clear()
        {
            szName = string.Empty;
            fTime = 0;
            fVolume = 1;
            SoundObj = null;
            fFrequency = 44100;
        }
    }

    /// <summary>
    /// The declared order is the priority order used by TweenMusicVolume: a lower value takes the
    /// front of the list and sets the volume, so SoundRecord outranks everything below it.
    /// </summary>
    public enum EMusicVolumeType
    {
        SoundRecord = 0,//录音
        PlayStory,      //播放剧情
        Dancing,        //跳舞
        ScreenUIEffect, //界面特效
        TouchPlayer,    //点击玩家
        Common,         //其他
        Max,
    }
}
