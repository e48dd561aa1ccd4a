using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[AddComponentMenu("rrmusic/Chat/SoundRecord")]
public class SoundRecord : MonoBehaviour
{
    private DynamicUI m_DynamicUI = null;
    private string m_szRecordNameKey = string.Empty;
    private string m_szRecordAudioName = string.Empty;
    private bool m_bRecording = false;
    private bool m_bPlaying = false;
    private WWW m_UploadWWW = null;
    private float m_fStartRecordTime = 0f;
    private CommonHeader.EVOICE_TYPE m_RecordType = CommonHeader.EVOICE_TYPE.COMMON;
    private List<UIVoiceCtrlNew> m_UIVoiceCtrlNewList = new List<UIVoiceCtrlNew>();

    private string mPlaySoundNameKey = "";

    public bool isPlaying { get { return m_bPlaying; } set { m_bPlaying = value; } }

    private string m_PlayFileName;
    public delegate void SoundRecordingCallBack(float time);
    public delegate void SoundRecordFinishedCallBack(string szSoundKey);
    public delegate void SoundPlayCallBack(float timePos);
    public delegate void SoundFinishCallBack(bool pause);

    bool isRealStartRecord = false;
    private bool m_RoomVoiceAutoPlay = false;
    public bool isRoomVoiceAutoPlay
    {
        get { return this.m_RoomVoiceAutoPlay; }
        set { this.m_RoomVoiceAutoPlay = value; }
    }
    SoundRecordingCallBack recordingCallBack = null;
    SoundRecordFinishedCallBack recordFinishedCallBack = null;
    SoundPlayCallBack CurSoundPlayCallBack = null;
    SoundFinishCallBack CurSoundFinishCallBack = null;

    public string PlaySoundNameKey
    {
        get { return mPlaySoundNameKey; }
        set { mPlaySoundNameKey = value; }
    }
    
    void Start()
    {
        m_DynamicUI = DynamicUI.GetInstance();

        EventMgr.Instance.RegisterEvent(EEventType.Chat_UploadSoundFinished, new HandleEvent(this.OnSoundUploadFinished));
        EventMgr.Instance.RegisterEvent(EEventType.Chat_DownloadSoundFinished, new HandleEvent(this.OnDownloadRecordSoundFinished));

        platformInitRecord();
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_UploadSoundFinished, new HandleEvent(this.OnSoundUploadFinished));
        EventMgr.Instance.UnRegisterEvent(EEventType.Chat_DownloadSoundFinished, new HandleEvent(this.OnDownloadRecordSoundFinished));
    }

    /// <summary>
    /// 检查是否录音时间大于最大设置录音时间
    /// </summary>
    void Update()
    {
        if (m_bRecording && recordingCallBack != null)
        {
            float cTime = Time.realtimeSinceStartup - m_fStartRecordTime;
            recordingCallBack(cTime);
        }

        if (m_bRecording)
        {
            if (Time.realtimeSinceStartup - m_fStartRecordTime >= RechargeSystem.Instance.getMaxRecordTime())
            {
                EndRecord(false);
            }
        }

        if (isRealStartRecord)
        {
            isRealStartRecord = false;
            realStartRecord();
        }
        if (m_RoomVoiceAutoPlay)
        {
            m_RoomVoiceAutoPlay = false;
            PlayerChat.Instance.RoomVoiceAutoPlay();
        }
    }

    /// <summary>
    /// 开始录音
    /// </summary>
    public bool StartRecord(SoundRecordingCallBack recordingCB, SoundRecordFinishedCallBack finishCB, CommonHeader.EVOICE_TYPE VoiceType)
    {
#if UNITY_ANDROID
        if (!AndroidPermissionGranter.HasUserAuthorization(AndroidPermissionGranter.PERMISSION_MICROPHONE))
        {
            AndroidPermissionGranter.RequestUserAuthorization(AndroidPermissionGranter.PERMISSION_MICROPHONE);
            return false;
        }
#endif
        if ( !Application.HasUserAuthorization(UserAuthorization.Microphone) )
        {
            Application.RequestUserAuthorization(UserAuthorization.Microphone);
            return false;
        }

        if (m_bRecording)
        {
            return true;
        }
        if (m_bPlaying && CurSoundFinishCallBack != null)
        {
            StopPlayRecord();
            PlayerChat.Instance.StopRoomVoicePlayList();
        }

        SysMusicVolumeDown();
        recordingCallBack = recordingCB;
        recordFinishedCallBack = finishCB;
        m_RecordType = VoiceType;
        isRealStartRecord = true;
        return true;
    }
    void realStartRecord()
    {
        m_bRecording = true;
        m_fStartRecordTime = Time.realtimeSinceStartup;
#if UNITY_STANDALONE_WIN || UNITY_EDITOR || UNITY_IOS
        
#elif UNITY_ANDROID
        platformStartRecord(1, 8000);
#endif
    }

    /// <summary>
    /// 停止录音
    /// </summary>
    public void EndRecord(bool bStopManual)
    {
        SysMusicVolumeUp();
        if (!m_bRecording)
        {
            return;
        }

        float fRecordTime = 0f;
        if (bStopManual)
        {
            // 点击说话按钮，判定时间错误，尽早取消
            float nMinimalRecordTime = 0.3f;
            ClientCfg cf = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg();
            if (cf != null && cf.ChatOption != null)
                nMinimalRecordTime = cf.ChatOption.NMinimalRecordTime;
            float realtime = Time.realtimeSinceStartup - m_fStartRecordTime;
            if (realtime < nMinimalRecordTime)
            {
                this.CancelRecord();
                return;
            }
            else
                fRecordTime = realtime;
        }
        else
        {
            // 自动截断
            fRecordTime = RechargeSystem.Instance.getMaxRecordTime();
        }

        m_szRecordNameKey = SpeakerData.MakeSoundNameKey(fRecordTime, m_RecordType);

        m_szRecordAudioName = SpeakerData.MakeAudioFileName(m_szRecordNameKey);
        string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);
        string fileName = szDownloadDirectory + "/" + m_szRecordAudioName;

        platformStopRecord(fileName);
        m_bRecording = false;

        int iInitLocation = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_INIT_LOCATION);
        if (iInitLocation != 1)
        {
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_INIT_LOCATION, 1);
        }
        
        
        if ((m_RecordType == CommonHeader.EVOICE_TYPE.COMMON && CommonDefines.UseZenvalorSoundSolution()) || CommonDefines.UseZenvalorFilePickerSolution())
        {
            string fullPath = fileName;
            byte[] data = FileIO.Instance.ReadFromFile(fullPath);
            if (data != null && data.Length > 0)
            {
                if (m_RecordType == CommonHeader.EVOICE_TYPE.COMMON)
                {
                    HttpZenvalorSound.GetInstance().HttpPostSound(data, m_szRecordNameKey);
                }
                else 
                {
                    HttpZenvalorFilePicker.GetInstance().UploadSound(data, m_szRecordNameKey);
                }
                
            }
        }
        else
        {
            StartCoroutine(UploadToServer());
        }
    }

    /// <summary>
    /// 取消录音
    /// </summary>
    public void CancelRecord()
    {
        if (!m_bRecording)
        {
            return;
        }
        m_bRecording = false;
        platformStopRecord(string.Empty);
    }

    /// <summary>
    /// 上传至服务端
    /// </summary>
    /// <returns></returns>
    IEnumerator UploadToServer()
    {
        byte[] AudioData;
        string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);
        AudioData = FileIO.Instance.ReadFromFile(szDownloadDirectory + "/" + m_szRecordAudioName);
        if (AudioData != null && AudioData.Length > 0)
        {
            WWWForm form = new WWWForm();
            if (this.m_RecordType == CommonHeader.EVOICE_TYPE.KEEP)
            {
                form.AddBinaryData("AudioData", AudioData, m_szRecordAudioName, "KeepSound");
            }
            else
            {
                form.AddBinaryData("AudioData", AudioData, m_szRecordAudioName, "UserSound");
            }
            
            m_UploadWWW = new WWW(ConfigUpdate.Instance.GetUploadURLServer(), form);
            yield return m_UploadWWW;
            if (m_UploadWWW.error != null)
            {
                ClientLog.Instance.LogEx("LK UploadToServer :" + m_UploadWWW.error);
            }

            if (m_UploadWWW.error == null && recordFinishedCallBack != null)
            {
                recordFinishedCallBack(m_szRecordNameKey);
            }
            m_UploadWWW.Dispose();
        }
    }

    /// <summary>
    /// 语音上传到服务器完成
    /// </summary>
    /// <param name="objParam"></param>
    void OnSoundUploadFinished(System.Object objParam)
    {
        SoundUploadInfo Info = (SoundUploadInfo)objParam;
        if (string.IsNullOrEmpty(Info.szSoundName))
        {
            return;
        }

        if (string.IsNullOrEmpty(Info.szSoundKey))
        {
            return;
        }

        if (m_szRecordNameKey == Info.szSoundName)
        {
            string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);
            string oldFileName = szDownloadDirectory + "/" + m_szRecordAudioName;
            m_szRecordNameKey = SpeakerData.ReplaceSoundNameKey(m_szRecordNameKey, Info.szSoundKey, SpeakerData.SOUND_NAME_KEY.ACCOUNTID_KEY);
            m_szRecordAudioName = SpeakerData.MakeAudioFileName(m_szRecordNameKey);
            string newFileName = szDownloadDirectory + "/" + m_szRecordAudioName;
            FileIO.Instance.RenameFile(oldFileName, newFileName);

            if (recordFinishedCallBack != null)
            {
                recordFinishedCallBack(m_szRecordNameKey);       // 此处放到外层处理
            }
        }
    }


    /// <summary>
    /// 保存语音数据文件
    /// </summary>
    /// <param name="DataBytes"></param>
    public void SaveAudioToFile(byte[] DataBytes, int iDataLen, string FileName)
    {
        if (Application.isWebPlayer)
        {
            return;
        }

        if (DataBytes == null || DataBytes.Length <= 0 || iDataLen > DataBytes.Length)
        {
            return;
        }

        if (iDataLen > 1024 * 1024)
        {
            return;
        }

        CheckMaxSaveFile();

        ClientLog.Instance.LogEx("Logcat SoundRecord:" + DataBytes.Length + "FileName:" + FileName);

        string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);

        szDownloadDirectory = szDownloadDirectory + "/" + FileName;
        FileIO.Instance.WriteToFile(szDownloadDirectory, DataBytes);
    }

    /// <summary>
    /// 检查文件数，超过20个将删除一些文件
    /// </summary>
    public static void CheckMaxSaveFile()
    {
        string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);
        int allFileCount = System.IO.Directory.GetFiles(szDownloadDirectory, "*.bytes").Length;

        if (allFileCount > 20)
        {
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(szDownloadDirectory);
            System.IO.FileInfo[] files = info.GetFiles("*.bytes");

            const int MAX_FILE_NUMBER = 10;
            System.IO.FileInfo[] aTopList = new System.IO.FileInfo[MAX_FILE_NUMBER];
            for (int i = 0; i < MAX_FILE_NUMBER; ++i)
            {
                for (int j = 0; j < files.Length; ++j)
                {
                    if(files[j] == null)
                    {
                        continue;
                    }
                    if (aTopList[i] == null)
                    {
                        aTopList[i] = files[j];
                        files[j] = null;
                    }
                    else
                    {
                        if (files[j].LastAccessTime.Ticks < aTopList[i].LastAccessTime.Ticks)
                        {
                            System.IO.FileInfo temp = files[j];
                            files[j] = aTopList[i];
                            aTopList[i] = temp;
                        }
                    }
                }
            }
            for (int i = 0; i < MAX_FILE_NUMBER; ++i)
            {
                if (aTopList[i] != null)
                {
                    aTopList[i].Delete();
                }
            }
        }
    }

    /// <summary>
    /// 播放自己的语音
    /// </summary>
    public void PlayRecordSoundNew(string szNameKey)
    {
        PlayRecordSound(szNameKey, OnVoicePlaySoundAll, SoundFinishCallBackAll);
    }

    /// <summary>
    /// 操作多个喇叭 声音播放
    /// </summary>
    /// <param name="timePos"></param>
    public void OnVoicePlaySoundAll(float timePos)
    {
        for (int i = 0; i < m_UIVoiceCtrlNewList.Count; i++)
        {
            UIVoiceCtrlNew UI = m_UIVoiceCtrlNewList[i];
            if (UI != null && !string.IsNullOrEmpty(PlaySoundNameKey) && UI.m_Data.SoundNameKey == PlaySoundNameKey)
            {
                UI.OnVoicePlaySound(timePos);
            }
        }
    }

    /// <summary>
    /// 操作多个喇叭 声音播放完成
    /// </summary>
    /// <param name="pause"></param>
    public void SoundFinishCallBackAll(bool pause)
    {
        for (int i = 0; i < m_UIVoiceCtrlNewList.Count; i++)
        {
            UIVoiceCtrlNew UI = m_UIVoiceCtrlNewList[i];
            if (UI != null && !string.IsNullOrEmpty(PlaySoundNameKey) && UI.m_Data.SoundNameKey == PlaySoundNameKey)
            {
                UI.SoundFinishCallBack(pause);
            }
        }
    }

    public void AddUIVoiceCtrlNewList(UIVoiceCtrlNew mUIVoiceCtrlNew)
    {
        if (!m_UIVoiceCtrlNewList.Contains(mUIVoiceCtrlNew))
        {
            m_UIVoiceCtrlNewList.Add(mUIVoiceCtrlNew);
        }
    }

    class RecordSoundLoadParam : BaseLoadParam
    {
        public SoundPlayCallBack SoundPlayCallBack = null;
        public SoundFinishCallBack SoundFinishCallBack = null;
        public string SoundName = string.Empty;
    };
    RecordSoundLoadParam LastDownloadSound = null;
    public void PlayRecordSound(string szNameKey, SoundPlayCallBack playCallback, SoundFinishCallBack finishCallBack)
    {
        PlaySoundNameKey = szNameKey;
        RecordSoundLoadParam LoadParam = new RecordSoundLoadParam();
        LoadParam.SoundPlayCallBack = playCallback;
        LoadParam.SoundFinishCallBack = finishCallBack;
        LoadParam.SoundName = szNameKey;
        if (!AssetDownloader.GetInstance().IsFileExistLocal(szNameKey, EAssetType.ASSET_USERSOUND))
        {
            LastDownloadSound = LoadParam;
            CommonHeader.EVOICE_TYPE soundType = SpeakerData.GetSoundTypeFromName(szNameKey);
            if (soundType == CommonHeader.EVOICE_TYPE.COMMON && CommonDefines.UseZenvalorSoundSolution())
            {
                HttpZenvalorSound.GetInstance().HttpGetSound(szNameKey);
            }
            else if (CommonDefines.UseZenvalorFilePickerSolution())
            {
                HttpZenvalorFilePicker.GetInstance().DownloadSound(szNameKey);
            }
            else
            {
                AssetDownloader.GetInstance().DownloadAsset(szNameKey, EAssetType.ASSET_USERSOUND, DownloadRecordSoundCallback, new ParamData(LoadParam));
            }
        }
        else
        {
            AssetLoader.GetInstance().LoadWWW(szNameKey, EAssetType.ASSET_USERSOUND, EAssetResType.AudioClip, RecordSoundLoadCallback, new ParamData(LoadParam));
        }
    }

    void DownloadRecordSoundCallback(bool bDownloadError, ParamData Param)
    {
        if (bDownloadError == false)
        {
            if (LastDownloadSound != (RecordSoundLoadParam)Param.LoadParam)
            {
                return;
            }
            AssetLoader.GetInstance().LoadWWW(Param.szAssetName, EAssetType.ASSET_USERSOUND, EAssetResType.AudioClip, RecordSoundLoadCallback, Param);
        }
    }

    void OnDownloadRecordSoundFinished(System.Object objParam)
    {
        string szDownloadNameKey = (string)objParam;
        if (LastDownloadSound == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(szDownloadNameKey))
        {
            return;
        }
        if (LastDownloadSound.SoundName == szDownloadNameKey)
        {
            AssetLoader.GetInstance().LoadWWW(szDownloadNameKey, EAssetType.ASSET_USERSOUND, EAssetResType.AudioClip, RecordSoundLoadCallback, new ParamData(LastDownloadSound));
        }
    }

    void RecordSoundLoadCallback(WWW www, ParamData paramData, bool bDownload)
    {
        if (www == null || www.error != null)
        {
            ClientLog.Instance.LogError("Sound DownLoad Failed...");
            return;
        }

        if (bDownload && www.error == null && www.bytes.Length > 0)
        {
            string szDownloadFileName = paramData.szAssetName + ".bytes";
            {
                SaveAudioToFile(www.bytes, www.bytes.Length, szDownloadFileName);
            }            
        }
        if (m_bPlaying && CurSoundFinishCallBack != null)
        {
            StopPlayRecord();       
        }

        RecordSoundLoadParam LoadParam = (RecordSoundLoadParam)paramData.LoadParam;
        CurSoundPlayCallBack = LoadParam.SoundPlayCallBack;
        CurSoundFinishCallBack = LoadParam.SoundFinishCallBack;
        SysMusicVolumeDown();
        string szDownloadDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_USERSOUND);
        m_PlayFileName = szDownloadDirectory + "/" + paramData.szAssetName + ".bytes";
        Invoke("realStartPlay", 0.1f);
    }
    void realStartPlay()
    {
        ClientLog.Instance.Log("Sound Begin Play...");
        m_bPlaying = true;

        platformStartPlay(m_PlayFileName);

        // 声音下载之后，要启动喇叭动画
        if (CurSoundPlayCallBack != null)
        {
            CurSoundPlayCallBack(0);
        }
    }

    /// <summary>
    /// 停止播放录音
    /// </summary>
    public void StopPlayRecord()
    {
        CancelInvoke("realStartPlay");
#if UNITY_ANDROID
        platformStopPlay();
#endif
        OnPlayFinish(true);
    }

	/// <summary>
	/// 系统音乐 降低音量
	/// </summary>
	public static void SysMusicVolumeDown()
	{
         SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.SoundRecord, true, true);
	}

	/// <summary>
	/// 系统音乐 恢复音量
	/// </summary>
	public static void SysMusicVolumeUp()
	{
        SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.SoundRecord, false, true);
	}

    /// <summary>
    /// 播放完成后
    /// </summary>
    public void OnPlayFinish(bool pause)
    {
        if (m_bPlaying)
        {
            m_bPlaying = false;
            SysMusicVolumeUp();
        }

        if (CurSoundFinishCallBack != null)
        {
            CurSoundFinishCallBack(pause);
        }
        CurSoundPlayCallBack = null;
        CurSoundFinishCallBack = null;
        PlaySoundNameKey = string.Empty;
    }
#region platform setting
    #region Editor & PC & Android & iPhone

    void platformInitRecord()
    {
    }

    void platformStartRecord(int channels, int samplingRate)
    {
#if UNITY_STANDALONE_WIN || UNITY_EDITOR || UNITY_IOS

#elif UNITY_ANDROID
        CallAndroidAPI("startRecord", new object[] { channels, samplingRate });
#endif
    }
    void platformStopRecord(string fileName)
    {
#if UNITY_STANDALONE_WIN || UNITY_EDITOR || UNITY_IOS

#elif UNITY_ANDROID
        CallAndroidAPI("stopRecord", new object[] { fileName });
#endif
    }
    void platformStartPlay(string fileName)
    {
#if UNITY_STANDALONE_WIN || UNITY_EDITOR || UNITY_IOS

#elif UNITY_ANDROID
        float multiple = 1;

        ChatCfg chatCfg = DataLoader.GetInstance().GetNewBaseCfg().ChatCfg;

        multiple = chatCfg != null ? chatCfg.VoiceSoundMultiple : 1;

        if (multiple <= 0)
        {
            multiple = 1;
        }

        CallAndroidAPI("startPlay", new object[] { fileName, multiple });
#endif
    }
    void platformStopPlay()
    {
#if UNITY_STANDALONE_WIN || UNITY_EDITOR || UNITY_IOS

#elif UNITY_ANDROID
        CallAndroidAPI("stopPlay");
#endif
    }
    #endregion

#if UNITY_ANDROID
    // Call By UnityPlayer.UnitySendMessage
    public void OnPlatformPlayFinish(string msg)
    {
        Debug.Log("logcat OnPlatformPlayFinish msg=" + msg);
        OnPlayFinish(false);
    }
#endif
#endregion

#region Android
    T CallAndroidAPIWithReturn<T>(string apiName, params object[] args)
    {
        try
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    return jo.Call<T>(apiName, args);
                }
            }
        }
        catch (Exception err)
        {
            ClientLog.Instance.Log("Sound Record CallAndroidAPI .." + err.ToString());
        }
        return default(T);
    }

    void CallAndroidAPI(string apiName, params object[] args)
    {
        try
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    ClientLog.Instance.Log("Sound Record CallAndroidAPI ..." + apiName);
                    jo.Call(apiName, args);
                }
            }
        }
        catch (Exception err)
        {
            ClientLog.Instance.Log("Sound Record CallAndroidAPI ..." + err.ToString());
        }
    }
#endregion
    #region Data

    public bool isRecording
    {
        get { return m_bRecording; }
    }

    public bool isRunning
    {
        get { return isPlaying || isRecording; }
    }
    #endregion
}
