/*
 * Drives the client's startup data update as a singleton. It downloads an XML versions file and
 * picks gateways and data URLs for the running build and server type. It reads four-byte CRC
 * version stamps for base and update data, loads the CRC and zip lists from disk or server, merges
 * them, and queues missing initial resources until DataManager is told the configuration is done.
 * The steps are chained through asynchronous AssetLoader callbacks that share the stamp fields and
 * CRC maps, so each callback relies on the fields an earlier one set. The class also builds
 * picture and voice URLs from templates, answers file-location queries against the merged CRC map,
 * runs a background data-version check, and handles app-update prompts from a server message. Any
 * download failure raises an error flag, and Update() polls it to restart the chain.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using Thrift.Protocol;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using IxbeLix;

public class ConfigUpdate
{
    /// <summary>
    /// Set by ReadDataURL to the begin URL + "Data_" + build + "." + update data version. For
    /// example, with begin "X/", build "B" and version 7 it becomes "X/Data_B.7". DataDownURL(true)
    /// hands it out only while the update version is above the base version.
    /// </summary>
    private string m_szUpdateDataDownURL = "";
    /// <summary>
    /// Built the same way as the update URL but from the base data version, and returned by
    /// DataDownURL(false) unconditionally.
    /// </summary>
    private string m_szBaseDataDownURL = "";
    /// <summary>
    /// Root taken from the chosen server entry's URL, or from BackupURL when the versions file has
    /// no build list. ReadDataURL always gives it a trailing "/" before appending "Data_...".
    /// </summary>
    private string m_szDataDownURLBegin;
    /// <summary>
    /// GetVersionsTxtFileName concatenates this directly with the platform file name, so any
    /// separator between the two must already be part of this value.
    /// </summary>
    private string m_szVersionTxtURL = "";
    private string m_szActivityTxtURL = "";
    /// <summary>
    /// The four upload and download templates come from the versions file and get a trailing "/" in
    /// ReadDataURL. A "{0}" inside them is replaced by a server id in MergePicVocURL.
    /// </summary>
    private string m_szUploadPicURLTemplate = "";
    private string m_szUploadVocURLTemplate = "";
    private string m_szDownPicURLTemplate = "";
    private string m_szDownVocURLTemplate = "";
    private string m_szNoticeURL = "";
    private string m_szZenvalorUploadVoice = "";
    private string m_szZenvalorDownVoice = "";
    private string m_szZenvalorVoiceTranslate = "";
    private string m_szZenvalorUploadPic = "";
    private string m_szZenvalorDownloadPic = "";
    /// <summary>
    /// Gateway list picked in ReadDataURL. m_iGateWayIndex points at the one passed to
    /// GlobalValue.SetRegionURL. ReadDataURL resets the index to 0, and ToNextGateWay advances it.
    /// </summary>
    private string[] m_GateWays;
    private int m_iGateWayIndex = 0;

    // 区服分支
    private Dictionary<string, string> m_dicUpPicURL = new Dictionary<string, string>();  // 上传图片区服分支
    private Dictionary<string, string> m_dicDownPicURL = new Dictionary<string, string>();  // 下载图片区服分支
    private Dictionary<string, string> m_dicUpVocURL = new Dictionary<string, string>();  // 上传录音区服分支
    private Dictionary<string, string> m_dicDownVocURL = new Dictionary<string, string>();  // 下载录音区服分支

    // 设定RealtimeSinceStartup开始时间
    private float m_fBeginTime;

    /// <summary>
    /// Deadline of Time.time + 60 seconds, set only on the first DownloadVersionFile call.
    /// OnConfigDownloadError compares against it to decide the second flag it passes to
    /// LogoLogic.ShowUpdateQuitOnly.
    /// </summary>
    private float m_fStartUpdateTime;

    /// <summary>
    /// Created by the static initializer. Instance returns this one object.
    /// </summary>
    private static readonly ConfigUpdate s_Instance = new ConfigUpdate();
    public static ConfigUpdate Instance { [MethodImpl(MethodImplOptions.NoInlining)] get {return s_Instance;} }
    [MethodImpl(MethodImplOptions.NoInlining)]public int GetiUpdateDataVersion() { return m_iUpdateDataVersion; }
    [MethodImpl(MethodImplOptions.NoInlining)]public int GetiBaseDataVersion() { return m_iBaseDataVersion; }
    /// <summary>
    /// True when the update data version is strictly above the base version. For example, update 12
    /// with base 10 gives true, and 10 with 10 gives false. This decides whether a second
    /// Version.xml is fetched and whether a stamp pass waits for it.
    /// </summary>
    public bool isUpdateVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetiUpdateDataVersion() > GetiBaseDataVersion(); } }

    /// <summary>
    /// Public wrapper for m_bConfigLoadDone. Inside this class it is only ever set to false, when
    /// DownloadFullRes starts a zip-aware download pass.
    /// </summary>
    public bool bConfigLoadDone
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_bConfigLoadDone; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { m_bConfigLoadDone = value; }
    }

    /// <summary>
    /// Set by CheckDataVersionUpdate. CheckDataVersionFileOK shows the "already new" tip once while
    /// it is set and then clears it.
    /// </summary>
    bool m_bShowCheckResult = false;
    /// <summary>
    /// Raised by ManualCheckUpdate before its request is sent. Recv_CheckVersion copies it and
    /// clears it, so one reply consumes one manual request.
    /// </summary>
    bool m_bManualCheckUpdate = false;

    /// <summary>
    /// Local stamps are the CRC version stamps last committed after a full load. Server stamps are
    /// the first four bytes of each Version.xml. A value of 0 means no stamp is known and forces
    /// downloads from the server.
    /// </summary>
    uint m_iLocalCRCUpdateVersion = 0;
    uint m_iLocalCRCBaseVersion = 0;
    uint m_iServerCRCUpdateVersion = 0;
    uint m_iServerCRCBaseVersion = 0;

    /// <summary>
    /// Data versions of the chosen server entry, or the values stored in ConfigDB when no build
    /// entry exists. They name the "Data_" folders and decide isUpdateVersion.
    /// </summary>
    int m_iUpdateDataVersion = 0;
    int m_iBaseDataVersion = 0;

    /// <summary>
    /// Error flag and next retry time that Update() polls. Only OnVersionFileDownloadSuccess clears
    /// the flag.
    /// </summary>
    bool m_UpdateError = false;
    float m_fErrorCheckTime = 0;

    bool m_bConfigLoadDone = false;

    /// <summary>
    /// The first map is keyed by resource name and the second by zip name. Both come from the same
    /// FileVersionZIPFile in the tag-4 branch of LoadFileCRCCallback.
    /// </summary>
    Dictionary<string, VersionZIP> mapFullZIPList;
    Dictionary<string, VersionZIP> mapZipNameToFullZIPList;

    /// <summary>
    /// The base and update lists are merged into mapAllCRCList in the tag-3 branch. The must and
    /// other maps split that merge while the mini download has not finished.
    /// </summary>
    Dictionary<string, s_VersionCRC> mapUpdateFullCRCList = null;
    Dictionary<string, s_VersionCRC> mapBaseFullCRCList = null;
    Dictionary<string, s_VersionCRC> mapAllCRCList;
    Dictionary<string, s_VersionCRC> mapMustFileCRCList;
    Dictionary<string, s_VersionCRC> mapOtherFilCRCList;

    /// <summary>
    /// Names of zips that hold at least one update-data resource. DownloadFullRes will not fetch a
    /// resource through such a zip, so those resources are downloaded one by one.
    /// </summary>
    List<String> ZipFileListContainsUpdate;

    /// <summary>
    /// The local table maps names of files already downloaded to Int64 CRCs and is written back by
    /// WriteLocalCRCStream. The install table holds CRCs of files shipped with the install. The
    /// material table maps object names to MaterialInObject.
    /// </summary>
    Hashtable mapLocalFileCRC = null;
    Hashtable mapInstallFileCRC = null;
    Hashtable mapMatRefTexture = null;

    /// <summary>
    /// Entries that found no idle download tool when they were scanned. DownInitResUpdater starts
    /// them in order as tools free up.
    /// </summary>
    List<s_VersionCRC> m_listWaitDownRes;

    /// <summary>
    /// Becomes true once OnNonWifiDownloadOK runs. From then on CheckWifiDownload no longer blocks
    /// on the network type.
    /// </summary>
    private bool m_bAllowNoWifiDown = false;

    /// <summary>
    /// Both come from SCCheckClientVersionMsg in Recv_CheckVersion. The package URL is taken from
    /// TipInfo and becomes the Android download link in InstallUpdateVersion.
    /// </summary>
    IxbeLix.VersionUpdateType m_VersionUpdateType = IxbeLix.VersionUpdateType.None;
    string m_szVersionPKGURL = "";

    /// <summary>
    /// Stamps read by the background check. They are kept apart from the pipeline's server stamps,
    /// so a check does not change which lists the pipeline loads.
    /// </summary>
    uint m_CheckServerCRCBaseVersion = 0;
    uint m_CheckServerCRCUpdateVersion = 0;

    /// <summary>
    /// Picks the versions file name by platform. With the flag false, every build flavour on a
    /// platform yields the same name, for example "versions_android.txt". Only the debug names
    /// depend on IsRALVILORVersion and IsVNVersion. Editors and every other platform get the web
    /// names. The only call in this class passes false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    string GetVersionName(bool bCopyUpdateToDebug)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (CommonDefines.IsRALVILORVersion())
            {
                return bCopyUpdateToDebug ? "versions_ios_debug_ralvilor.txt" : "versions_ios.txt";
            }
            else if (CommonDefines.IsVNVersion())
            {
                return bCopyUpdateToDebug ? "versions_ios_debug_vietnam.txt" : "versions_ios.txt";
            }
            else
            {
                return bCopyUpdateToDebug ? "versions_ios_debug.txt" : "versions_ios.txt";
            }
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (CommonDefines.IsRALVILORVersion())
            {
                return bCopyUpdateToDebug ? "versions_android_debug_ralvilor.txt" : "versions_android.txt";
            }
            else if (CommonDefines.IsVNVersion())
            {
                return bCopyUpdateToDebug ? "versions_android_debug_vietnam.txt" : "versions_android.txt";
            }
            else
            {
                return bCopyUpdateToDebug ? "versions_android_debug.txt" : "versions_android.txt";
            }
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            return bCopyUpdateToDebug ? "versions_web_debug.txt" : "versions_web.txt";
        }

        return bCopyUpdateToDebug ? "versions_web_debug.txt" : "versions_web.txt";
    }

    /// <summary>
    /// A base stamp mismatch wins over an update mismatch. For example, local base 5 with server
    /// base 6 gives ".../update_&lt;build&gt;.&lt;base data version&gt;.txt". Empty is returned
    /// when both stamps match or the server stamps are 0. DataDownURL(true) is empty unless
    /// isUpdateVersion holds, and then the path starts with "/".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    string GetUpdateTxtUrl()
    {
        if (m_iServerCRCBaseVersion > 0 && m_iLocalCRCBaseVersion != m_iServerCRCBaseVersion)
        {
            return DataDownURL(false) + "/" + GetPlatformFolderName(Application.platform) + "/DownConfig/update_" + CommonHeader.PUBLISH_VERSION_BUILD + "." + m_iBaseDataVersion.ToString() + ".txt";
        }
        else if (m_iServerCRCUpdateVersion > 0 && m_iLocalCRCUpdateVersion != m_iServerCRCUpdateVersion)
        {
            return DataDownURL(true) + "/" + GetPlatformFolderName(Application.platform) + "/DownConfig/update_" + CommonHeader.PUBLISH_VERSION_BUILD + "." + m_iUpdateDataVersion.ToString() + ".txt";
        }
       
        return String.Empty;
    }

    /// <summary>
    /// Any platform other than iOS and Android, editors included, maps to the web folder.
    /// GetServerVersionFile uses GlobalValue.AndroidDataFolder on Android instead of this name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static string GetPlatformFolderName(RuntimePlatform TargetPlatform)
    {
        if (TargetPlatform == RuntimePlatform.IPhonePlayer)
        {
            return "AssetBundlesiOS";
        }
        else if (TargetPlatform == RuntimePlatform.Android)
        {
            return "AssetBundlesAndroid";
        }

        return "AssetBundlesWeb";
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public uint GetLocalCRCUpdateVersion()
    {
        return m_iLocalCRCUpdateVersion;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public uint GetLocalCRCBaseVersion()
    {
        return m_iLocalCRCBaseVersion;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public int GetUpdateDataVersion()
    {
        return m_iUpdateDataVersion;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public int GetBaseDataVersion()
    {
        return m_iBaseDataVersion;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetZenvalorUploadVoiceURL()
    {
        return m_szZenvalorUploadVoice;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetZenvalorDownVoiceURL()
    {
        return m_szZenvalorDownVoice;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetZenvalorVoiceTranslateURL()
    {
        return m_szZenvalorVoiceTranslate;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetZenvalorUploadPicURL()
    {
        return m_szZenvalorUploadPic;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetZenvalorDownloadPicURL()
    {
        return m_szZenvalorDownloadPic;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetActivityTxtURL()
    {
        return m_szActivityTxtURL;
    } 

    /// <summary>
    /// Builds the download URL for shared user media. A null name and ASSET_EXT give empty. USERPIC
    /// names split into five fields use field 4 as the server id and field 0 as a subfolder, giving
    /// Merge(f4) + "UserPicture/f0/" + name + ".bytes". Any other split falls back to server "1"
    /// with no subfolder. Every other type is treated as a sound name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUploadDownURL(EAssetType Type, string szName)
    {
        if (null == szName)
            return String.Empty;

        if (Type == EAssetType.ASSET_EXT)
        {
            return String.Empty;                
        }
        else if (Type == EAssetType.ASSET_USERPIC)
        {
            // 图片使用自己的规则
            string[] szList = szName.Split(UserPicMgr.PICTURE_FILE_INFO_SPLITTER);

	        if (szList.Length == 5)
            {
                return MergePictureDownloadURL(szList[4]) + "UserPicture/" + szList[0] + "/" + szName + ".bytes";
            }
            else
            {
                 return MergePictureDownloadURL("1") + "UserPicture/" + szName + ".bytes";
            }
        }
        else
        {
            string[] szList = SpeakerData.SplitNameKey(szName);
            // Sound names need exactly six fields from SpeakerData.SplitNameKey. Anything else
            // falls back to server "1" and the UserSound folder without a subfolder.
            if (szList == null || szList.Length != 6)
            {
                return MergeSoundDownloadURL("1") + "UserSound/" + szName + ".bytes";
            }
            else
            {
                byte byKeepType = 1;
                // TryParse sets the value to 0 when it fails, not back to 1. Only a parsed 2
                // selects the KeepSound folder, and every other value, unparsable ones included,
                // selects UserSound.
                byte.TryParse(szList[3], out byKeepType);
                if (byKeepType == 2)
                    return MergeSoundDownloadURL(szList[4]) + "KeepSound/" + szList[0] + "/" + szName + ".bytes";
                else
                    return MergeSoundDownloadURL(szList[4]) + "UserSound/" + szList[0] + "/" + szName + ".bytes";
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetPicUploadURLServer()
    {
        // The merged base ends with "/" because ReadDataURL normalises the template, so
        // "upload.do" attaches as a path segment. The server id comes from GlobalValue rather than
        // from the file name.
        return MergePictureUploadURL(GlobalValue.PictureUploadServerId) + "upload.do";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetUploadURLServer()
    {
        return MergeSoundUploadURL(GlobalValue.VoiceUploadServerId) + "upload.do";
    }

    /// <summary>
    /// Caches one URL per server id in the given dictionary. An empty template returns empty and
    /// caches nothing. A template containing "{0}" is formatted with the id, for example "X/{0}/"
    /// with id "3" gives "X/3/". Otherwise the template is used unchanged. The dictionaries are not
    /// cleared in this class, so a cached id keeps its first URL even if ReadDataURL later loads
    /// different templates.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	private string MergePicVocURL(Dictionary<string, string> dicContainer, string szURLTemplate, string szServerId )
    {
        if (String.IsNullOrEmpty(szURLTemplate))
            return String.Empty;
        
        if (dicContainer.ContainsKey(szServerId))
            return dicContainer[szServerId];
        
        string szRetURL = String.Empty;
        if (szURLTemplate.Contains("{0}"))
        {
            szRetURL = StringFormat.Format(szURLTemplate, szServerId);
        }
        else
        {
            szRetURL = szURLTemplate;                
        }

        dicContainer.Add(szServerId, szRetURL);
        return szRetURL;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string GetNoticeURL()
    {
        return m_szNoticeURL;
    }

    /// <summary>
    /// The index is incremented before it is checked, so the first call moves from gateway 0 to
    /// gateway 1. With three gateways, successive calls return true, true, false. The index keeps
    /// growing past the end until ReadDataURL resets it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public bool ToNextGateWay()
    {
        m_iGateWayIndex ++;
        if (m_GateWays == null || m_GateWays.Length <= m_iGateWayIndex) 
            return false;
        
        GlobalValue.SetRegionURL(m_GateWays[m_iGateWayIndex]);
        return true;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
	public string MergeSoundUploadURL(string szServerId)
    {
        return MergePicVocURL(m_dicUpVocURL, m_szUploadVocURLTemplate, szServerId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string MergePictureUploadURL(string szServerId)
    {
        return MergePicVocURL(m_dicUpPicURL, m_szUploadPicURLTemplate, szServerId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string MergeSoundDownloadURL(string szServerId)
    {
        return MergePicVocURL(m_dicDownVocURL, m_szDownVocURLTemplate, szServerId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string MergePictureDownloadURL(string szServerId)
    {
        return MergePicVocURL(m_dicDownPicURL, m_szDownPicURLTemplate, szServerId);
    }

    /// <summary>
    /// Three modes. With the file-picker solution on, deletion goes through HttpZenvalorFilePicker.
    /// With UseZenvalorSoundSolution on, nothing is deleted. Otherwise a GET to "&lt;upload
    /// base&gt;delete.do?file_name=&lt;key&gt;.bytes&amp;content_type=UserSound" is issued, or with
    /// KeepSound as the content type for KEEP voices. The server id is parsed out of the name key.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void DelUploadServerSound(string szSoundNameKey, CommonHeader.EVOICE_TYPE SoundType)
    {
        if (CommonDefines.UseZenvalorFilePickerSolution())
        {
            HttpZenvalorFilePicker.GetInstance().DeleteSound(szSoundNameKey);
        }
        else if (!CommonDefines.UseZenvalorSoundSolution())
        {
            string szFileName = szSoundNameKey + ".bytes";
            string szFileType = "UserSound";
            if (SoundType == CommonHeader.EVOICE_TYPE.KEEP)
                szFileType = "KeepSound";
            
            string szServerId = SpeakerData.ParseSoundNameKey(szSoundNameKey, SpeakerData.SOUND_NAME_KEY.SERVERID);
            
            string szFullRURL = MergeSoundUploadURL(szServerId) + "delete.do?file_name=" + szFileName + "&content_type=" + szFileType;
            HttpUtil.Instance.RequestUrl(szFullRURL);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public void DelUploadServerPicture( string szPictureNameKey )
    {
        // A picture whose TYPE field parses to 5 is left on the server. A type string equal to the
        // whole key is not treated as a type field, so such keys skip the check.
        if (String.IsNullOrEmpty(szPictureNameKey))
            return;
        
        string szPictureType = UserPicMgr.Instance.ParsePictureNameKey(szPictureNameKey, UserPicMgr.PICTURE_NAME_KEY.TYPE);
        if (!string.IsNullOrEmpty(szPictureType) && szPictureType != szPictureNameKey)
        {
            int iType = GlobalFunction.ParseInt(szPictureType) ;
            if (iType == 5)
                return;
        }


        if (CommonDefines.UseZenvalorFilePickerSolution())
        {
            HttpZenvalorFilePicker.GetInstance().DeletePicture(szPictureNameKey);
            return;
        }

        string szFileName = szPictureNameKey + ".bytes";
        string szServerId = UserPicMgr.Instance.ParsePictureNameKey(szPictureNameKey, UserPicMgr.PICTURE_NAME_KEY.SERVERID);
        
        string szFullRURL = MergePictureUploadURL(szServerId) + "delete.do?file_name=" + szFileName + "&content_type=UserPicture";
        HttpUtil.Instance.RequestUrl(szFullRURL);
    }

    /// <summary>
    /// The base URL is always returned. The update URL is returned only while the update version is
    /// above the base version, and empty otherwise, so callers building paths from it get a
    /// relative path in that case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public string DataDownURL(bool isUpdateData)
    {
        string ret = isUpdateData? m_szUpdateDataDownURL : m_szBaseDataDownURL;
        if(!isUpdateData)
        {
            return ret;
        }
        else if(m_iUpdateDataVersion > m_iBaseDataVersion)
        {
            return ret;
        }
        else
        {
            return string.Empty;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
	public string DataDownURL(string resName, EAssetType Type)
    {
        return DataDownURL(isUpdateData(resName, Type));
    }

    /// <summary>
    /// DOWNCONFIG names count as update data when they contain the server update stamp's decimal
    /// text. For example, stamp 123 makes "FileCRC_Compressed_123" an update name. A stamp of 0
    /// never matches. Other assets count as update data only when listed in the update CRC list,
    /// which stays null until that list loads.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public bool isUpdateData( string resName, EAssetType Type)
    {
        if (resName == null) 
            return false;
        if (Type == EAssetType.ASSET_DOWNCONFIG)
        {
            if(m_iServerCRCUpdateVersion != 0 && resName.Contains(m_iServerCRCUpdateVersion.ToString()))
            {
                return true;
            }
            return false;
        }
        if (mapUpdateFullCRCList != null && mapUpdateFullCRCList.ContainsKey(resName))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same test as IsForceUpdate.
    /// </summary>
    public bool ForceUpdate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_VersionUpdateType == IxbeLix.VersionUpdateType.Force; }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
	string GetVersionsTxtFileName()
    {
        return m_szVersionTxtURL + GetVersionName(false);
    }

    // The bootstrap address of the version file's server, which the code leaves empty: a setting, given by the host.
    public string VersionTxtURL { set { m_szVersionTxtURL = value; } }


    /// <summary>
    /// Each Version.xml holds the CRC stamp in its first four bytes. The base file comes from the
    /// base data folder. With the flag true, the file comes from the update folder, which resolves
    /// only while isUpdateVersion holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    string GetServerVersionFile(bool isUpdateData)
    {
        string szVersionXml = string.Empty;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            szVersionXml = DataDownURL(isUpdateData) + "/AssetBundlesiOS/DownConfig/Version.xml";
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            szVersionXml = DataDownURL(isUpdateData) + "/" + GlobalValue.AndroidDataFolder + "/DownConfig/Version.xml";
        }
        else
        {
            szVersionXml = DataDownURL(isUpdateData) + "/AssetBundlesWeb/DownConfig/Version.xml";
        }
        return szVersionXml;
    }

    /// <summary>
    /// Entry point of the update chain. No-update builds skip the network: they load the installed
    /// MaterialRefTexture and report configuration done at once. Otherwise the timer is restarted
    /// and the versions file is fetched by full path, with LoadVersionTxtFileCallback continuing
    /// the chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DownloadVersionFile(bool bFirstCall)
    {
        if (CommonDefines.IsNoUpdateVersion())
        {
            AssetLoader.GetInstance().LoadWWW("MaterialRefTexture", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_INSTALL, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(3));
            DataManager.Instance.OnConfigLoadDone();
            return;
        }

        m_fBeginTime = Time.realtimeSinceStartup;

        // Retries from Update() pass false, so the 60-second deadline keeps counting from the
        // first attempt instead of being pushed back.
        if (bFirstCall)
        {
            m_fStartUpdateTime = Time.time + 60.0f;
        }

        LogoLogic.AddTotalLoadCount(11);

        AssetLoader.GetInstance().LoadWWW(GetVersionsTxtFileName(), EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, new AssetLoadCallback2(LoadVersionTxtFileCallback), ParamData.Empty);
    }

    /// <summary>
    /// Counts one progress step, then parses the versions file. If the fetch fails, parsing throws,
    /// or ReadDataURL rejects the data, the error state is raised for Update() to retry. Otherwise
    /// the stamp files are requested next.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadVersionTxtFileCallback(WWW www, ParamData Param, bool bDownload)
    {
        LogoLogic.AddLoadedCount();

        float fEndTime = Time.realtimeSinceStartup - m_fBeginTime;
        ClientLog.Instance.LogWarning("Download version txt file, Use time : " + fEndTime.ToString());

        if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VersionXML));
            MemoryStream textstream = new MemoryStream(www.bytes);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // With no resolver, external entities and DTD references in the downloaded XML are not
            // fetched.
            readerSettings.XmlResolver = null;

            VersionXML pBlogXML = null;
            try
            {
                pBlogXML = (VersionXML)serializer.Deserialize(XmlReader.Create(textstream, readerSettings));
            }
            catch (System.Exception ex)
            {
                ClientLog.Instance.LogError("LoadVersionTxtFileCallback Exception");
                ClientLog.Instance.LogError(ex.ToString());
            }
            
            // 不主动释放会在下次刷新时释放, 可能造成Mono gc错误
            textstream.Dispose();

            if (null != pBlogXML && ReadDataURL(pBlogXML))
            {
                DownloadConfigFile();
            }
            else
            {
                ClientLog.Instance.LogError("Version txt file data error. URL : " + www.url);
                OnConfigDownloadError();
            }
        }
        else
        {
            ClientLog.Instance.LogError("Download version txt file error. URL = " + GetVersionsTxtFileName());
            OnConfigDownloadError();
        }
    }
    
    /// <summary>
    /// Synchronous editor path. It reads the debug versions file from the project's data folder and
    /// applies it through ReadDataURL, ignoring the result and starting no downloads. Read or parse
    /// exceptions are not caught here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadVersionTxtFile_Editor()
    {
        string szPath = Application.dataPath + "/ResData/ResTxtData/Version/versions_web_debug.txt";
        XmlSerializer serializer = new XmlSerializer(typeof(VersionXML));
        FileStream fs = FileIO.Instance.Open(szPath, FileMode.Open);
        VersionXML pBlogXML = (VersionXML)serializer.Deserialize(fs);
        FileIO.Instance.Close(fs);
        ReadDataURL(pBlogXML);
    }

    /// <summary>
    /// Applies a parsed versions file to this object's state. It sets the gateways, URL templates
    /// and per-build region URLs, then chooses a build entry and a server entry and derives the
    /// data versions and download URLs. It returns false in one case: the chosen build entry has no
    /// server list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    bool ReadDataURL(VersionXML pXML)
    {
        if (CommonDefines.IsSDKVersion())
        {
            // SDK builds use Gateways, except RALVILOR dev builds, which use GatewaysDevTW when
            // the file provides it.
            if (CommonDefines.IsRALVILORVersion() && CommonDefines.IsDevVersion() && pXML.GatewaysDevTW != null)
            {
                m_GateWays = pXML.GatewaysDevTW;
            }
            else
            {
                m_GateWays = pXML.Gateways;
            }
        }
        else
        {
            // Non-SDK builds replace the gateway list only when GatewaysDev exists. Otherwise the
            // list from an earlier read is kept.
            if (pXML.GatewaysDev != null)
            {
                m_GateWays = pXML.GatewaysDev;
            }
        }

        m_szUploadPicURLTemplate = pXML.UploadPicURL;
        m_szUploadVocURLTemplate = pXML.UploadVoiceURL;
        m_szDownPicURLTemplate = pXML.DownPicURL;
        m_szDownVocURLTemplate = pXML.DownVoiceURL;
        m_szNoticeURL = pXML.NoticeURL;
        m_szActivityTxtURL = pXML.ActivityURL;
        m_szZenvalorUploadVoice = pXML.ZenvalorUploadVoice;
        m_szZenvalorDownVoice = pXML.ZenvalorDownVoice;
        m_szZenvalorVoiceTranslate = pXML.ZenvalorVoiceTranslate;
        m_szZenvalorUploadPic = pXML.ZenvalorUploadPic;
        m_szZenvalorDownloadPic = pXML.ZenvalorDownloadPic;

        // The trailing "/" lets callers append "upload.do", "delete.do?..." or folder names
        // directly to the merged URLs.
        if (!m_szUploadPicURLTemplate.EndsWith("/"))
            m_szUploadPicURLTemplate += "/";

        if (!m_szUploadVocURLTemplate.EndsWith("/"))
            m_szUploadVocURLTemplate += "/";

        if (!m_szDownPicURLTemplate.EndsWith("/"))
            m_szDownPicURLTemplate += "/";

        if (!m_szDownVocURLTemplate.EndsWith("/"))
            m_szDownVocURLTemplate += "/";

        // Each read restarts at the first gateway. GlobalValue's region URL is changed only when a
        // gateway exists.
        m_iGateWayIndex = 0;
        if (m_GateWays != null && m_GateWays.Length > m_iGateWayIndex)
        {
            GlobalValue.SetRegionURL(m_GateWays[m_iGateWayIndex]);
        }
        // Clearing first means per-build gateways from an earlier read do not survive. Builds with
        // an empty VersionGateWay get no entry.
        GlobalValue.ClearVersionRegionURL();

        if (pXML != null && pXML.BuildVersionList != null && pXML.BuildVersionList.Length > 0)
        {
            for (int i = 0; i < pXML.BuildVersionList.Length; i++)
            {
                if (!string.IsNullOrEmpty(pXML.BuildVersionList[i].VersionGateWay))
                {
                    GlobalValue.SetVersionRegionURL(pXML.BuildVersionList[i].BuildVersion, pXML.BuildVersionList[i].VersionGateWay);
                }
            }
        }

        // The entry whose BuildVersion equals this build's PUBLISH_VERSION_BUILD wins. Without a
        // match the first entry is used. For example, with entries for builds "1.0" and "1.1" and
        // a running build "1.2", the "1.0" entry applies.
        ResVersion FindVersion = null;
        if (null != pXML && null != pXML.BuildVersionList && pXML.BuildVersionList.Length > 0)
        {
            for (int i = 0; i < pXML.BuildVersionList.Length; i++)
            {
                if (pXML.BuildVersionList[i].BuildVersion == CommonHeader.PUBLISH_VERSION_BUILD)
                {
                    FindVersion = pXML.BuildVersionList[i];
                    break;
                }
            }

            if (null == FindVersion)
            {
                FindVersion = pXML.BuildVersionList[0];
            }
        }

        if (null != FindVersion)
        {
            if (null == FindVersion.ServerList || FindVersion.ServerList.Length <= 0)
            {
                return false;
            }

            ServerVersionList FindVersionList = null;
            // The same rule applies inside the build: the server list whose ServerType equals
            // ClientLogin.SelServerType is chosen, otherwise the first one.
            int iServerType = ClientLogin.SelServerType;
            for (int i = 0; i < FindVersion.ServerList.Length; i++)
            {
                ServerVersionList pVersionList = FindVersion.ServerList[i];
                if (pVersionList.ServerType == iServerType)
                {
                    FindVersionList = pVersionList;
                    break;
                }
            }

            if (FindVersionList == null)
            {
                FindVersionList = FindVersion.ServerList[0];
            }
            
            // Both versions are stored so that a later versions file without a build list can fall
            // back to them in the else branch below.
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Update_VERSION, FindVersionList.DataVersion);
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Base_VERSION, FindVersionList.BDataVersion);

            m_szDataDownURLBegin = FindVersionList.URL;
            if (!m_szDataDownURLBegin.EndsWith("/"))
            {
                m_szDataDownURLBegin += "/";
            }

            m_iUpdateDataVersion = FindVersionList.DataVersion;
            m_iBaseDataVersion = FindVersionList.BDataVersion;
        }
        else
        {
            // No build list: the last stored data versions are reused and downloads come from
            // BackupURL.
            m_iUpdateDataVersion = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Update_VERSION);

            m_iBaseDataVersion = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Base_VERSION);

            m_szDataDownURLBegin = pXML.BackupURL;
            if (!m_szDataDownURLBegin.EndsWith("/"))
            {
                m_szDataDownURLBegin += "/";
            }

        }

        // For example, build "B", update version 12, base version 10 and begin "X/" give
        // "X/Data_B.12" and "X/Data_B.10". Only the update URL depends on isUpdateVersion when it
        // is handed out.
        string szUpdateVerion = CommonHeader.PUBLISH_VERSION_BUILD + "." + m_iUpdateDataVersion.ToString();
        m_szUpdateDataDownURL = m_szDataDownURLBegin + "Data_" + szUpdateVerion;
        string szBaseVerion = CommonHeader.PUBLISH_VERSION_BUILD + "." + m_iBaseDataVersion.ToString();
        m_szBaseDataDownURL = m_szDataDownURLBegin + "Data_" + szBaseVerion;
        ClientLog.Instance.LogWarning("Data version is : " + szUpdateVerion);
        ClientLog.Instance.LogWarning("Base Data version is : " + szBaseVerion);
        if (null != FindVersion)
        {
            ClientLog.Instance.LogEx("m_szDataDownURLBegin is : " + m_szDataDownURLBegin);
        }
        return true;
    }
        
    /// <summary>
    /// Reads the saved local CRC table if it exists on disk (tag 2 in LoadFileCRCCallback),
    /// otherwise starts an empty table. Then it requests the base Version.xml (tag 1) and, when
    /// update data exists, the update Version.xml (tag 2). The tag numbers mean different things in
    /// the two callbacks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DownloadConfigFile()
    {
        m_fBeginTime = Time.realtimeSinceStartup;

        if (File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath("LocalCRC_Hash", EAssetType.ASSET_DOWNCONFIG)))
        {
            AssetLoader.GetInstance().LoadWWW("LocalCRC_Hash", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(2));
            ClientLog.Instance.Log("==> Load LocalCRC.");
        }
        else
        {
            mapLocalFileCRC = new Hashtable();
        }

        string szServerVersionFile = GetServerVersionFile(false);
        AssetLoader.GetInstance().LoadWWW(szServerVersionFile, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, new AssetLoadCallback2(LoadVersionConfigFileCallback), new ParamData(1));
        if (isUpdateVersion)
        {
            string szUpdateServerVersionFile = GetServerVersionFile(true);

            AssetLoader.GetInstance().LoadWWW(szUpdateServerVersionFile, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, new AssetLoadCallback2(LoadVersionConfigFileCallback), new ParamData(2));
        }
    }

    /// <summary>
    /// Any failed or empty stamp file raises the error state and stops this branch. Tag 1 stores
    /// the base stamp. Tag 2 stores the update stamp.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadVersionConfigFileCallback(WWW www, ParamData Param, bool bDownload)
    {
        LogoLogic.AddLoadedCount();
        if (null == www || www.error != null || www.bytes == null || www.bytes.Length <= 0)
        {
            OnConfigDownloadError();
            return; 
        }
        if (Param.iParam == 1)
        {           
            m_iServerCRCBaseVersion = 0;
            if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
            {
                // The first four bytes are read as an unsigned integer in the machine's byte
                // order.
                m_iServerCRCBaseVersion = BitConverter.ToUInt32(www.bytes, 0);
            }

            OnVersionFileDownloadSuccess();

            // Without update data the base stamp is the last one needed, so the lists load now.
            // Otherwise the tag-2 arrival triggers them, which relies on the base stamp having
            // been read before then.
            if(!isUpdateVersion)
                LoadVersionConfigFileOK();
        }

        if (Param.iParam == 2)
        {
            m_iServerCRCUpdateVersion = 0;
            if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
            {
                m_iServerCRCUpdateVersion = BitConverter.ToUInt32(www.bytes, 0);
                OnVersionFileDownloadSuccess();
            }

            ClientLog.Instance.Log("==>Local CRC : [" + m_iLocalCRCUpdateVersion.ToString() + "], Download Server CRC : [" + m_iServerCRCUpdateVersion.ToString() + "]");

            float fEndTime = Time.realtimeSinceStartup - m_fBeginTime;
            ClientLog.Instance.LogWarning("Download version xml file, Use time : " + fEndTime.ToString());

            LoadVersionConfigFileOK();
        }
    }

    /// <summary>
    /// Decides where each list comes from by comparing the local and server stamps. Stored local
    /// stamps count only if the last committed update was for this build, otherwise they are 0 and
    /// force server downloads. It then requests MaterialRefTexture, the base and update CRC lists,
    /// the zip list and the install CRC table.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadVersionConfigFileOK()
    {
        string szLatestVersion = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION);
        bool bVerEqual = CommonHeader.PUBLISH_VERSION_BUILD.Equals(szLatestVersion);
        uint dwLocalCRCUpdateVersion = (uint)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_CRC_Update_VERSION);
        uint dwLocalCRCBaseVersion = (uint)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_CRC_Base_VERSION);
        
        if (bVerEqual)
        {
            m_iLocalCRCUpdateVersion = dwLocalCRCUpdateVersion;
            m_iLocalCRCBaseVersion = dwLocalCRCBaseVersion;
        }
        else
        {
            m_iLocalCRCUpdateVersion = 0;
            m_iLocalCRCBaseVersion = 0;
        }

        m_fBeginTime = Time.realtimeSinceStartup;

        string szMaterialRefTexture = "MaterialRefTexture";
        // When an update stamp exists, the update stamps choose the MaterialRefTexture version,
        // otherwise the base stamps do. For example, server update 0 with base 90 uses 90 and
        // local base.
        uint dwServerCRCVersion = m_iServerCRCUpdateVersion > 0 ? m_iServerCRCUpdateVersion : m_iServerCRCBaseVersion;
        uint dwLocalCRCVersion = m_iServerCRCUpdateVersion > 0 ? m_iLocalCRCUpdateVersion : m_iLocalCRCBaseVersion;
        // The file is downloaded (tag 1) when the server stamp is known and either the local stamp
        // differs or the saved "MaterialRefTexture_<stamp>" file is missing. Otherwise the saved
        // copy (tag 2) is used, and the installed copy (tag 3) when that is absent. With a server
        // stamp of 0 the saved name tried is "MaterialRefTexture_0".
        if (dwServerCRCVersion > 0 && (dwLocalCRCVersion != dwServerCRCVersion || !File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath("MaterialRefTexture_" + dwServerCRCVersion.ToString(), EAssetType.ASSET_DOWNCONFIG))))
        {
            szMaterialRefTexture = "MaterialRefTexture_" + dwServerCRCVersion.ToString();
            AssetLoader.GetInstance().LoadWWW(szMaterialRefTexture, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SERVER, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(1));
            ClientLog.Instance.Log("==> Load MaterialRefTexture from server.");
        }
        else
        {
            szMaterialRefTexture = "MaterialRefTexture_" + dwServerCRCVersion.ToString();
            if (File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath(szMaterialRefTexture, EAssetType.ASSET_DOWNCONFIG)))
            {
                AssetLoader.GetInstance().LoadWWW(szMaterialRefTexture, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(2));
                ClientLog.Instance.Log("==> Load MaterialRefTexture from save path.");
            }
            else
            {
                szMaterialRefTexture = "MaterialRefTexture";
                AssetLoader.GetInstance().LoadWWW(szMaterialRefTexture, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_INSTALL, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(3));
                ClientLog.Instance.Log("==> Load MaterialRefTexture from Install.");
            }
        }

        // The saved decompressed base list is reused only when a nonzero local base stamp equals
        // the server's and the file exists. For example, local 100 with server 100 uses the saved
        // list, while server 101 downloads "FileCRC_Compressed_101".
        if (m_iLocalCRCBaseVersion != 0 && m_iLocalCRCBaseVersion == m_iServerCRCBaseVersion && File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath("FullCRC_Dic_Base", EAssetType.ASSET_DOWNCONFIG)))
        {
            AssetLoader.GetInstance().LoadWWW("FullCRC_Dic_Base", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(1));
            ClientLog.Instance.Log("==> Load FullCRC from save path.");
        }
        else
        {
            string szAssetName = "FileCRC_Compressed";
            if (m_iServerCRCBaseVersion != 0)
            {
                szAssetName = "FileCRC_Compressed_" + m_iServerCRCBaseVersion.ToString();
            }
            AssetLoader.GetInstance().LoadWWW(szAssetName, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SERVER, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(1));
            ClientLog.Instance.Log("==> Load FullCRC from server.");
        }

        if (m_iLocalCRCUpdateVersion != 0 && m_iLocalCRCUpdateVersion == m_iServerCRCUpdateVersion && File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath("FullCRC_Dic_Update", EAssetType.ASSET_DOWNCONFIG)))
        {
            AssetLoader.GetInstance().LoadWWW("FullCRC_Dic_Update", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(5));
            ClientLog.Instance.Log("==> Load FullCRC from save path.");
        }
        else
        {
            // Unlike the base list, nothing is requested for update data when the server update
            // stamp is 0, so mapUpdateFullCRCList keeps its earlier value, which is null before
            // any load.
            string szAssetName = "FileCRC_Compressed";
            if (m_iServerCRCUpdateVersion != 0)
            {
                szAssetName = "FileCRC_Compressed_" + m_iServerCRCUpdateVersion.ToString();
                AssetLoader.GetInstance().LoadWWW(szAssetName, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SERVER, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(5));
                ClientLog.Instance.Log("==> Load FullCRC from server.");
            }
        }

        // The zip list follows the base stamps only. The update stamp does not affect where it is
        // loaded from.
        if (m_iLocalCRCBaseVersion != 0 && m_iLocalCRCBaseVersion == m_iServerCRCBaseVersion && File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath("FullZIP_Dic", EAssetType.ASSET_DOWNCONFIG)))
        {
            AssetLoader.GetInstance().LoadWWW("FullZIP_Dic", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(4));
            ClientLog.Instance.Log("==> Load FullZIP from save path.");
        }
        else
        {
            string szZipName = "FileZIP_Compressed";
            if (m_iServerCRCBaseVersion != 0)
            {
                szZipName = "FileZIP_Compressed_" + m_iServerCRCBaseVersion.ToString();
            }
            AssetLoader.GetInstance().LoadWWW(szZipName, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SERVER, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(4));
            ClientLog.Instance.Log("==> Load FullZIP from server.");
        }

        // Requested last. Its callback performs the merge, which reads whatever base, update and
        // zip lists are loaded by then, so it relies on those callbacks having completed first.
        AssetLoader.GetInstance().LoadWWW("FileCRC_Hash", EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_INSTALL, new AssetLoadCallback2(LoadFileCRCCallback), new ParamData(3));
    }

    /// <summary>
    /// Dispatches on the tag. Tag 3 is the install CRC table, tag 2 the local table, 1 the base CRC
    /// list, 5 the update CRC list, and 4 the zip list. Downloaded lists arrive compressed and are
    /// decompressed before Thrift deserialisation. Lists read from the save path are already
    /// decompressed. Whatever the outcome, the tag-3 call then merges the lists and moves on to
    /// OnVersionLoadDone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadFileCRCCallback(WWW www, ParamData Param, bool bDownload)
    {
        if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
        {
            if (Param.iParam == 3)
            {
                BinaryFormatter bf = new BinaryFormatter();
                MemoryStream ms = new MemoryStream(www.bytes);
                try
                {
                    mapInstallFileCRC = (Hashtable)bf.Deserialize(ms);
                }
                catch (System.Exception ex)
                {
                    ClientLog.Instance.LogError("LoadFileCRCCallback Exception, iParam = " + Param.iParam);
                    ClientLog.Instance.LogError(ex.ToString());
                }
            }
            else if (Param.iParam == 2)
            {
                BinaryFormatter bf = new BinaryFormatter();
                MemoryStream ms = new MemoryStream(www.bytes);
                try
                {
                    mapLocalFileCRC = (Hashtable)bf.Deserialize(ms);
                }
                catch(System.Exception ex)
                {
                    ClientLog.Instance.LogError("LoadFileCRCCallback Deserialize LocalCRC_Hash Exception.");
                    ClientLog.Instance.LogError(ex.ToString());
                }

                // A corrupt local table leaves the field null. Resetting it to an empty table
                // keeps later lookups and UpdateFileCRCToLocal working.
                if (mapLocalFileCRC == null)
                {
                    mapLocalFileCRC = new Hashtable();
                }
            }
            else if(Param.iParam == 1)
            {
                if (bDownload)
                {
                    byte[] DecompressBytes = SevenZipUtility.Instance.DecompressData(www.bytes);
                    if (DecompressBytes == null)
                    {
                        ClientLog.Instance.LogError("==> Decompress downloaded file crc list error!");
                        return;
                    }
                    
                    try
                    {
                        FileVersionCRCArray TempListClass = new FileVersionCRCArray();
                        ClientThriftSerialize.DeSerialize(TempListClass, DecompressBytes);
                        
                        // The decompressed bytes are saved only when deserialisation produced a
                        // map. A later pass with matching stamps can then read FullCRC_Dic_Base
                        // from the save path without decompressing.
                        mapBaseFullCRCList = TempListClass.MapVersionCRC;
                        if (mapBaseFullCRCList != null)
                        {
                            AssetDownloader.GetInstance().SaveAssetToDisk("FullCRC_Dic_Base", EAssetType.ASSET_DOWNCONFIG, DecompressBytes);

                            // is compressed file exist in local path
                            string szSaveFilePath = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG) + "/FileCRC_Compressed_" + m_iLocalCRCBaseVersion.ToString() + ".bytes";
                            // Removes any compressed list file stored under the local base stamp
                            // once the decompressed list has been saved.
                            if (File.Exists(szSaveFilePath))
                            {
                                File.Delete(szSaveFilePath);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception1, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                        // Only base-list failures raise the error state. Failures of the update or
                        // zip lists are logged and the pipeline continues without them.
                        OnConfigDownloadError();
                        return;
                    }
                }
                else
                {
                    try
                    {
                        FileVersionCRCArray TempListClass = new FileVersionCRCArray();
                        ClientThriftSerialize.DeSerialize(TempListClass, www.bytes);
                        mapBaseFullCRCList = TempListClass.MapVersionCRC;
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception2, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                    }
                }
            }
            else if(Param.iParam == 5)
            {
                if (bDownload)
                {
                    byte[] DecompressBytes = SevenZipUtility.Instance.DecompressData(www.bytes);
                    if (DecompressBytes == null)
                    {
                        ClientLog.Instance.LogError("==> Decompress downloaded file crc list error!");
                        return;
                    }
                    
                    try
                    {
                        FileVersionCRCArray TempListClass = new FileVersionCRCArray();
                        ClientThriftSerialize.DeSerialize(TempListClass, DecompressBytes);

                        mapUpdateFullCRCList = TempListClass.MapVersionCRC;
                        if (mapUpdateFullCRCList != null)
                        {
                            AssetDownloader.GetInstance().SaveAssetToDisk("FullCRC_Dic_Update", EAssetType.ASSET_DOWNCONFIG, DecompressBytes);

                            // is compressed file exist in local path
                            string szSaveFilePath = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG) + "/FileCRC_Compressed_" + m_iLocalCRCUpdateVersion.ToString() + ".bytes";
                            if (File.Exists(szSaveFilePath))
                            {
                                File.Delete(szSaveFilePath);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception1, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                    }
                }
                else
                {
                    try
                    {
                        FileVersionCRCArray TempListClass = new FileVersionCRCArray();
                        ClientThriftSerialize.DeSerialize(TempListClass, www.bytes);
                        mapUpdateFullCRCList = TempListClass.MapVersionCRC;
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception2, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                    }
                }
            }
            else if (Param.iParam == 4)
            {
                if (bDownload)
                {
                    byte[] DecompressBytes = SevenZipUtility.Instance.DecompressData(www.bytes);
                    if (DecompressBytes == null)
                    {
                        ClientLog.Instance.LogError("==> Decompress downloaded file zip list error!");
                        return;
                    }
                    
                    try
                    {
                        FileVersionZIPFile TempListClass = new FileVersionZIPFile();
                        ClientThriftSerialize.DeSerialize(TempListClass, DecompressBytes);
                        // UpdateVersionZIPDic fills both lookup dictionaries read on the next
                        // lines, so it must run right after deserialisation.
                        TempListClass.UpdateVersionZIPDic();
                        mapFullZIPList = TempListClass.VersionZIPDic;
                        mapZipNameToFullZIPList = TempListClass.ZipNameToversionZIPDic;

                        if (mapFullZIPList != null)
                        {
                            AssetDownloader.GetInstance().SaveAssetToDisk("FullZIP_Dic", EAssetType.ASSET_DOWNCONFIG, DecompressBytes);

                            // is compressed file exist in local path
                            string szSaveFilePath = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG) + "/FileZIP_Compressed_" + m_iLocalCRCBaseVersion.ToString() + ".bytes";
                            if (File.Exists(szSaveFilePath))
                            {
                                File.Delete(szSaveFilePath);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception1, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                    }
                }
                else
                {
                    try
                    {
                        FileVersionZIPFile TempListClass = new FileVersionZIPFile();
                        ClientThriftSerialize.DeSerialize(TempListClass, www.bytes);
                        TempListClass.UpdateVersionZIPDic();
                        mapFullZIPList = TempListClass.VersionZIPDic;
                        mapZipNameToFullZIPList = TempListClass.ZipNameToversionZIPDic;
                    }
                    catch (System.Exception ex)
                    {
                        ClientLog.Instance.LogError("LoadFileCRCCallback Exception2, iParam = " + Param.iParam);
                        ClientLog.Instance.LogError(ex.ToString());
                    }
                }
            }
        }
        else if(Param.iParam == 1)
        {
            // A failed server download of the base list raises the error state. A failed read from
            // the save path does not.
            if (bDownload)
            {
                OnConfigDownloadError();
                return;
            }
        }

        if (Param.iParam == 3)
        {
            // The merge is rebuilt from scratch on each pass. Base entries get isUpdateData false.
            // Update entries get true and replace a base entry of the same name. For example, "a"
            // in both lists keeps the update entry. The flags are set on the entry objects
            // themselves, so they also change in the source maps.
            mapAllCRCList = new Dictionary<string, s_VersionCRC>();
            ZipFileListContainsUpdate = new List<string>();

            if (mapBaseFullCRCList != null)
            {
                foreach (KeyValuePair<string, s_VersionCRC> kvp in mapBaseFullCRCList)
                {
                    s_VersionCRC BaseCRC = kvp.Value;
                    BaseCRC.isUpdateData = false;
                    mapAllCRCList.Add(kvp.Key, BaseCRC);
                }
            }

            if (mapUpdateFullCRCList != null)
            {
                foreach (KeyValuePair<string, s_VersionCRC> kvp in mapUpdateFullCRCList)
                {
                    s_VersionCRC UpdateCRC = kvp.Value;
                    UpdateCRC.isUpdateData = true;
                    if (mapAllCRCList.ContainsKey(kvp.Key))
                    {
                        mapAllCRCList[kvp.Key] = UpdateCRC;
                    }
                    else
                    {
                        mapAllCRCList.Add(kvp.Key, UpdateCRC);
                    }

                    // IsFileMake has confirmed the key, so the indexer cannot miss here. Each zip
                    // holding update data is recorded once.
                    if (IsFileMake(UpdateCRC.SzName) && null != mapFullZIPList)
                    {
                        string szZipName = mapFullZIPList[UpdateCRC.SzName].Name;
                        if (!ZipFileListContainsUpdate.Contains(szZipName))
                        {
                            ZipFileListContainsUpdate.Add(szZipName);
                        }
                    }
                }
            }

            // Until the mini download is done, the merged list is split. Files in the install
            // table or of a mini asset type go to the must list, and the rest go to the other
            // list. DownloadFullRes picks one of these lists by phase.
            if (!MiniVersionManager.Instance.GetIsDownLoadDone())
            {
                mapMustFileCRCList = new Dictionary<string, s_VersionCRC>();
                mapOtherFilCRCList = new Dictionary<string, s_VersionCRC>();

                foreach (KeyValuePair<string, s_VersionCRC> kvp in mapAllCRCList)
                {
                    if ((null != mapInstallFileCRC && mapInstallFileCRC.Contains(kvp.Value.SzName)) || MiniVersionManager.Instance.IsMiniEAssetType((EAssetType)kvp.Value.AssetType))
                    {
                        mapMustFileCRCList.Add(kvp.Key, kvp.Value);
                    }
                    else
                    {
                        mapOtherFilCRCList.Add(kvp.Key, kvp.Value);
                    }
                }
            }

            OnVersionLoadDone();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadUpdateTxtFileCallback(WWW www, ParamData Param, bool bDownload)
    {
        LogoLogic.AddLoadedCount();
        OnVersionLoadDone();
    }

    /// <summary>
    /// Parses MaterialRefTexture on success. After a server download (tag 1), a saved
    /// "MaterialRefTexture_&lt;server stamp&gt;" file is deleted while the local stamp still
    /// differs from the server's. A failed server download raises the error state and falls back to
    /// the saved copy for the local base stamp, then to the installed copy. Failures of those
    /// fallbacks leave mapMatRefTexture unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadMaterialRefCallback(WWW www, ParamData Param, bool bDownload)
    {
        if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
        {
            mapMatRefTexture = ParseThriftMatRefTextureList(www.bytes);
            uint dwServerCRCVersion = m_iServerCRCUpdateVersion > 0 ? m_iServerCRCUpdateVersion : m_iServerCRCBaseVersion;
            uint dwLocalCRCVersion = m_iServerCRCUpdateVersion > 0 ? m_iLocalCRCUpdateVersion : m_iLocalCRCBaseVersion;
            if (Param.iParam == 1)
            {
                string saveFile = AssetPath.GetInstance().GetAssetDownloadSavePath("MaterialRefTexture_" + dwServerCRCVersion.ToString(), EAssetType.ASSET_DOWNCONFIG);
                if (dwServerCRCVersion > 0 && dwLocalCRCVersion != dwServerCRCVersion && File.Exists(saveFile))
                    File.Delete(saveFile);
            }
        }
        else
        {
            if (Param.iParam == 1)
            {
                OnConfigDownloadError();
                string szMatRef = "MaterialRefTexture_" + m_iLocalCRCBaseVersion.ToString();
                if (File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath(szMatRef, EAssetType.ASSET_DOWNCONFIG)))
                {
                    AssetLoader.GetInstance().LoadWWW(szMatRef, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_SAVE_PATH, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(2));
                    ClientLog.Instance.Log("==> Reload MaterialRefTexture from save path.");
                    return;
                }

                szMatRef = "MaterialRefTexture";
                AssetLoader.GetInstance().LoadWWW(szMatRef, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_INSTALL, new AssetLoadCallback2(LoadMaterialRefCallback), new ParamData(3));
                ClientLog.Instance.Log("==> Reload MaterialRefTexture from Install.");
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnVersionLoadDone()
    {
        float fEndTime = Time.realtimeSinceStartup - m_fBeginTime;
        ClientLog.Instance.LogWarning("Load or download CRC file, Use time : " + fEndTime.ToString());

        // Without a local base stamp, entries also present in the install table are removed from
        // the local table, so those files are no longer reported as downloaded.
        if (m_iLocalCRCBaseVersion <= 0 && mapInstallFileCRC != null && mapLocalFileCRC != null)
        {
            foreach (string key in mapInstallFileCRC.Keys)
            {
                if (mapLocalFileCRC.Contains(key))
                    mapLocalFileCRC.Remove(key);
            }
        }

        if (m_UpdateError)
        {
            return;
        }

        // A true result means downloads were queued or the non-Wi-Fi prompt is showing. The stamps
        // are then committed later by DownInitResUpdater, or not at all if the user declines.
        if (DownloadFullRes(true, true) == true)
        {
            return;
        }

        // Nothing is missing, so the server stamps become the local stamps together with this
        // build string. The next launch can then reuse the saved lists.
        if (m_iServerCRCBaseVersion > 0 && HasFullCRCList())
        {
            m_iLocalCRCBaseVersion = m_iServerCRCBaseVersion;
            ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION, CommonHeader.PUBLISH_VERSION_BUILD);
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_CRC_Base_VERSION, (int)m_iLocalCRCBaseVersion);
        }
        if (m_iServerCRCUpdateVersion > 0 && HasFullCRCList())
        {
            m_iLocalCRCUpdateVersion = m_iServerCRCUpdateVersion;
            ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION, CommonHeader.PUBLISH_VERSION_BUILD);
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_CRC_Update_VERSION, (int)m_iLocalCRCUpdateVersion);
        }
        DataManager.Instance.OnConfigLoadDone();
    }

    /// <summary>
    /// Schedules a retry five seconds ahead of game time. The second flag becomes true once the
    /// 60-second deadline has passed. For example, with a first call at t=10 the deadline is 70, so
    /// an error at 40 passes false and one at 75 passes true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnConfigDownloadError()
    {
        m_UpdateError = true;
        m_fErrorCheckTime = Time.time + 5.0f;

        bool bError = Time.time > m_fStartUpdateTime;
        LogoLogic.ShowUpdateQuitOnly(true, bError);
    }

    /// <summary>
    /// Called when a Version.xml stamp arrives. It ends the retry loop and hides the update-failure
    /// prompt.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnVersionFileDownloadSuccess()
    {
        if (m_UpdateError)
        {
            m_UpdateError = false;
        }

        LogoLogic.ShowUpdateQuitOnly(false, false);
    }

    /// <summary>
    /// Returns null for null input or failed decompression, and an empty table when the list is
    /// empty. If deserialisation throws, whatever part of the list was filled is still used.
    /// Hashtable.Add throws on a duplicate object name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Hashtable ParseThriftMatRefTextureList(byte[] txtBytes)
    {
        if (null == txtBytes)
            return null;
        
        byte[] DecompressBytes = SevenZipUtility.Instance.DecompressData(txtBytes);
        if (DecompressBytes == null)
        {
            ClientLog.Instance.LogError("==> Decompress MatRefTexture file error!");
            return null;
        }
        
        Hashtable ret = new Hashtable();
        MaterialRefTexture TempListClass = new MaterialRefTexture();
        try
        {
            ClientThriftSerialize.DeSerialize(TempListClass, DecompressBytes);
        }
        catch (System.Exception ex)
        {
            ClientLog.Instance.LogError("ParseThriftMatRefTextureList Exception");
            ClientLog.Instance.LogError(ex.ToString());
        }
        
        if (null != TempListClass.ListObjectMaterial && TempListClass.ListObjectMaterial.Count > 0)
        {
            int iCounter = TempListClass.ListObjectMaterial.Count;
            for (int iIndex = 0; iIndex < iCounter; iIndex++)
            {
                MaterialInObject item = TempListClass.ListObjectMaterial[iIndex];
                ret.Add(item.SzObjectName, item);
            }
        }
        
        return ret;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void LoadLocalMaterialRefTexture()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasFullCRCList()
    {
        // The pipeline treats a non-empty merged list as proof that the CRC data loaded, both
        // before committing stamps and before answering lookups.
        return (null != mapAllCRCList && mapAllCRCList.Count > 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasInstallCRCList()
    {
        return (null != mapInstallFileCRC);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasLocalCRCList()
    {
        return (null != mapLocalFileCRC);
    }

    /// <summary>
    /// Returns 1 when the downloaded copy is current, 0 when the installed copy matches, and -1
    /// when the file must be downloaded. Types whose numeric value is above 10 only check the save
    /// path. Without a merged list, a name in the local table gives 1 and anything else 0. Looking
    /// a name up also clears that entry's isUpdateData flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetAssetLocate(string szName, EAssetType Type)
    {
        if ((int)Type > 10)
        {
            if (File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath(szName, Type)))
                return 1;
            return -1;
        }
        
        if (HasFullCRCList() == false)
        {
            if (null != mapLocalFileCRC)
            {
                if (mapLocalFileCRC.Contains(szName))
                {
                    return 1;
                }
            }

            return 0;
        }
        
        long RealFileCRC = 0;
        long LocalFileCRC = 0;
        long InstallFileCRC = 0;
        
        // 获取服务器文件CRC//0 需要更新
        s_VersionCRC TempVersionData = null;
        if (mapAllCRCList.TryGetValue(szName, out TempVersionData) && TempVersionData != null)
        {
            RealFileCRC = TempVersionData.ICRC;
            TempVersionData.isUpdateData = false;
        }

        // 服务器判断是否有对应文件，有的情况下进行处理
        if (RealFileCRC != 0)
        {
            // 获取本地文件CRC
            if (null != mapLocalFileCRC && mapLocalFileCRC.Contains(szName))
            {
                // The unbox to Int64 requires the stored value to be a long. UpdateFileCRCToLocal
                // stores longs.
                LocalFileCRC = (Int64)mapLocalFileCRC[szName];
                if(RealFileCRC == LocalFileCRC)
                    return 1;
            }

            if (null != mapInstallFileCRC && mapInstallFileCRC.Contains(szName))
            {
                InstallFileCRC = (Int64)mapInstallFileCRC[szName];
                if (RealFileCRC == InstallFileCRC)
                    return 0;
            }
        }

        return -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool FullCRCHasTheFile(string szName)
    {
        return mapAllCRCList != null && mapAllCRCList.ContainsKey(szName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Int64 GetFileCRCFromVersionFile(string szName)
    {
        // 0 stands for "unknown", both for a missing list or name and for a null entry.
        if (null == mapAllCRCList || string.IsNullOrEmpty(szName))
            return 0;
        
        // 获取服务器文件CRC//0 需要更新
        s_VersionCRC XMLClass = null;
        if (mapAllCRCList.TryGetValue(szName, out XMLClass))
        {
            if (null != XMLClass)
            {
                return XMLClass.ICRC;
            }
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Int64 GetZipCRCFromVersionFile(string szName)
    {
        // Looks up by zip name, not resource name, so it needs the map that UpdateVersionZIPDic
        // fills.
        if (null == mapZipNameToFullZIPList || string.IsNullOrEmpty(szName))
            return 0;
        
        // 获取服务器文件CRC
        VersionZIP ZipClass = null;
        if (mapZipNameToFullZIPList.TryGetValue(szName, out ZipClass))
        {
            if (null != ZipClass)
            {
                return ZipClass.ICRC;
            }
        }

        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MaterialInObject GetMaterialInObject(string szObjName)
    {
        MaterialInObject ret = null;
        if (!string.IsNullOrEmpty(szObjName) && mapMatRefTexture != null)
        {
            if (mapMatRefTexture.Contains(szObjName))
            {
                ret = (MaterialInObject)mapMatRefTexture[szObjName];
            }
        }
        return ret;
    }
    // 将单个文件crc写入本地文件列表
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateFileCRCToLocal(string szName)
    {
        // Nothing is recorded until the merged list exists. The entry's server CRC replaces any
        // older local value in memory, and only WriteLocalCRCStream persists the table.
        if (!HasFullCRCList())
            return;
        
        s_VersionCRC kvpCRC = null;
        if (mapAllCRCList.TryGetValue(szName, out kvpCRC))
        {
            if(null == kvpCRC)
            {
                return;
            }
            long icrc = kvpCRC.ICRC;        
            if (null != mapLocalFileCRC)
            {
                if (mapLocalFileCRC.Contains(szName) == true)
                    mapLocalFileCRC.Remove(szName);
                
                ClientLog.Instance.LogEx("UpdateFileCRCToLocal : name : " + szName + "  crc : " + icrc.ToString());
                mapLocalFileCRC.Add(szName, icrc);
            }
        }
    }

    // 从本地更新CRC文件中删除文件
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveFileCRCFromLocal(string szName)
    {
        // Removal is in memory only, like UpdateFileCRCToLocal.
        if (mapLocalFileCRC == null)
            return;
        if (mapLocalFileCRC.Contains(szName) == true)
            mapLocalFileCRC.Remove(szName);
        ClientLog.Instance.LogEx("RemoveFileCRCFromLocal : name : " + szName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WriteLocalCRCStream(Stream TheStream)
    {
        // Writes with the same BinaryFormatter format that the tag-2 branch of LoadFileCRCCallback
        // reads. The caller owns the stream and closes it.
        if (null == mapLocalFileCRC)
        {
            return;
        }

        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(TheStream, mapLocalFileCRC);
    }

    /// <summary>
    /// Background check that re-reads the versions file and Version.xml stamps without loading
    /// lists or downloading resources. No-update builds skip it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckDataVersionUpdate(bool bShowCheckResult)
    {
        if (CommonDefines.IsNoUpdateVersion())
        {
            return;
        }
        
        m_bShowCheckResult = bShowCheckResult;
        AssetLoader.GetInstance().LoadWWW(GetVersionsTxtFileName(), EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, false, new AssetLoadCallback2(CheckVersionTxtFileCallback), ParamData.Empty);
    }

    /// <summary>
    /// ReadDataURL runs here as well, so a check also refreshes gateways, URL templates, data
    /// versions and the versions stored in ConfigDB. Fetch or parse failures end the check
    /// silently.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckVersionTxtFileCallback(WWW www, ParamData Param, bool bDownload)
    {
        if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VersionXML));
            MemoryStream textstream = new MemoryStream(www.bytes);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.XmlResolver = null;

            VersionXML pBlogXML = null;
            try
            {
                pBlogXML = (VersionXML)serializer.Deserialize(XmlReader.Create(textstream, readerSettings));
            }
            catch (System.Exception ex)
            {
                ClientLog.Instance.LogError("CheckVersionTxtFileCallback Exception");
                ClientLog.Instance.LogError(ex.ToString());
            }
            
            // 不主动释放会在下次刷新时释放, 可能造成Mono gc错误
            textstream.Dispose();
            
            if (null != pBlogXML && ReadDataURL(pBlogXML))
            {
                string szServerVerFileName = GetServerVersionFile(false);
                AssetLoader.GetInstance().LoadWWW(szServerVerFileName, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, new AssetLoadCallback2(CheckDataVersionFileCallback), new ParamData(1));
                if (isUpdateVersion)
                {
                    string szServerVerFileUpdateName = GetServerVersionFile(true);
                    AssetLoader.GetInstance().LoadWWW(szServerVerFileUpdateName, EAssetType.ASSET_DOWNCONFIG, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, new AssetLoadCallback2(CheckDataVersionFileCallback), new ParamData(2));
                }
            }
        }
    }

    /// <summary>
    /// Uses the same tag scheme as LoadVersionConfigFileCallback but writes only the check stamps.
    /// A failed fetch leaves a stamp at 0, which CheckDataVersionFileOK treats as no difference.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckDataVersionFileCallback(WWW www, ParamData Param, bool bDownload)
    {
        if (Param.iParam == 1)
        {
            m_CheckServerCRCBaseVersion = 0;

            if (null != www && www.error == null && www.bytes != null && www.bytes.Length > 0)
            {
                m_CheckServerCRCBaseVersion = BitConverter.ToUInt32(www.bytes, 0);
            }

            if (!isUpdateVersion)
                CheckDataVersionFileOK();
        }
        if (Param.iParam == 2)
        {
            m_CheckServerCRCUpdateVersion = 0;

            if (null != www && www.error == null && www.bytes != null)
            {
                if (www.bytes.Length > 0)
                    m_CheckServerCRCUpdateVersion = BitConverter.ToUInt32(www.bytes, 0);
            }

            CheckDataVersionFileOK();
        }
    }

    /// <summary>
    /// Local stamps count only if the last committed update was for this build, otherwise they stay
    /// 0 and any nonzero server stamp differs. For example, server base 200 with stored 199 shows
    /// the version error message. Equal stamps show the "already new" tip only when it was
    /// requested.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void CheckDataVersionFileOK()
    {
        uint dwLocalCRCUpdateVersion = 0;
        uint dwLocalCRCBaseVersion = 0;

        // 判断版本记录是否和最近更新一致
        string szLatestVersion = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION);
        bool bVerEqual = CommonHeader.PUBLISH_VERSION_BUILD.Equals(szLatestVersion);
        if (bVerEqual)
        {
            dwLocalCRCBaseVersion = (uint)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_CRC_Base_VERSION);
            dwLocalCRCUpdateVersion = (uint)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_CRC_Update_VERSION);
        }
        
        // 当前的CRC版本和服务器不一致，提示重新下载
        if ((m_CheckServerCRCBaseVersion != 0 && m_CheckServerCRCBaseVersion != dwLocalCRCBaseVersion) ||
            (m_CheckServerCRCUpdateVersion != 0 && m_CheckServerCRCUpdateVersion != dwLocalCRCUpdateVersion))
        {
            GlobalScriptInstanceMgr.Instance._NetWork.ShowVersionErrorMsg(MESSAGE_ID.VERSION_ERROR, 5.0f);
        }
        else if (m_bShowCheckResult)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.VERSION_ALREADY_NEW, 2.0f);
            m_bShowCheckResult = false;
        }
    }

    /// <summary>
    /// When an app update is already known, the prompt is shown regardless of the daily limit and
    /// no request is sent. Otherwise the manual flag marks the reply so that Recv_CheckVersion also
    /// runs a data check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ManualCheckUpdate()
    {
        if (Instance.ShowVersionUpdate(true))
            return;

        m_bManualCheckUpdate = true;
        CSCheckClientUpdateMsg msg = new CSCheckClientUpdateMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsForceUpdate()
    {
        return IxbeLix.VersionUpdateType.Force == m_VersionUpdateType;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ShowVersionUpdate()
    {
        return ShowVersionUpdate(false);
    }

    /// <summary>
    /// Returns false when no update type is known. A NoForce prompt that is not forced is limited
    /// by day of year. Force prompts and forced calls skip the limit. Each shown prompt creates the
    /// update message box and returns true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ShowVersionUpdate(bool bForceShow)
    {
        if (m_VersionUpdateType == default(IxbeLix.VersionUpdateType))
        {
            return false;
        }

        if (m_VersionUpdateType == IxbeLix.VersionUpdateType.NoForce && !bForceShow)
        {
            int iPreShowDay = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_TIME);
            int iDayShowCount = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_LIMIT);

            DateTime sysDate = DateTime.Now;
            int showDay = sysDate.DayOfYear;

            BaseCfg baseCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg();
            int iLimitShowDay = baseCfg.UpdateCfg == null ? 0 : baseCfg.UpdateCfg.ShowUpdateDay;
            
            // The day gap is checked only when both stored values are nonzero. It wraps across the
            // new year: stored day 360 and today 5 give 5 - 360 + 365 = 10, which hides the prompt
            // only when ShowUpdateDay exceeds 10.
            if (iPreShowDay != 0 && iDayShowCount != 0)
            {
                int dis = showDay - iPreShowDay;
                if (dis < 0)
                    dis += 365;
                
                if (dis < iLimitShowDay)
                    return false;
            }

            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_TIME, showDay);
            ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_SHOW_UPDATE_LIMIT, 0);
        }

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.UpdateMessageBox, GUIBase.EUIShowType.Loading);
        return true;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InstallUpdateVersion()
    {
        // Does nothing until a version message set an update type. The package is downloaded to
        // "audition.apk" in the download-config directory, with dialog texts taken from the
        // message table.
        if(m_VersionUpdateType == default(IxbeLix.VersionUpdateType))
        {
            return;
        }
        string szPathSaveDir = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
        ClientDataLoader dataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        PlatformControl.AndroidUpdateBundle bundle = new PlatformControl.AndroidUpdateBundle();
        bundle.downloadLink = m_szVersionPKGURL; 
        bundle.downloadfilePath = szPathSaveDir + "/audition.apk";
        bundle.errorTitle = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_ERR_TITLE);
        bundle.errorMessage = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_ERR_CONTENT);
        bundle.errorPositiveMsg = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_ERR_RETRY);
        bundle.errorNegativeMsg = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_ERR_CANCEL);
        bundle.downloadProcessTitle = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_TITLE);
        bundle.exitDownloadProcessTitle = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_EXIT_DOWNLOAD_TITLE);
        bundle.exitDownloadTitle = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_EXIT_DOWNLOAD_BT_TITLE);
        bundle.exitDownloadBTOK = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_EXIT_DOWNLOAD_BT_OK_TITLE);
        bundle.exitDownloadBTCance = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_EXIT_DOWNLOAD_BT_CANCE_TITLE);
        bundle.downloadBTCance = dataLoader.GetMessageTxtString(MESSAGE_ID.ANDROID_DOWNLOAD_BT_CANCE_TITLE);
        PlatformControl.AndroidCheckUpdateBundle(bundle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvCheckVerision(TBase _msg)
    {
        // Network handler. A message of any other type throws InvalidCastException at this cast.
        SCCheckClientVersionMsg MsgData = (SCCheckClientVersionMsg)_msg;
        Recv_CheckVersion(MsgData, true);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_CheckVersion(SCCheckClientVersionMsg MsgData, bool bShowUpdateNow)
    {
        if (null == MsgData)
        {
            return;
        }

        m_VersionUpdateType = MsgData.VersionType;
        m_szVersionPKGURL = MsgData.TipInfo;

        // The manual flag is taken and cleared before any UI runs. On a manual reply, a shown
        // prompt ends the handling, and otherwise a data check with a result tip follows. An
        // automatic reply only shows the prompt, and only when bShowUpdateNow is set.
        bool bManualCheckUpdate = m_bManualCheckUpdate;
        m_bManualCheckUpdate = false;
        if (bShowUpdateNow || bManualCheckUpdate)
        {
            if (bManualCheckUpdate)
            {
                if (ShowVersionUpdate(true))
                    return;
            }
            else
            {
                ShowVersionUpdate();
            }
        }

        if (bManualCheckUpdate)
            CheckDataVersionUpdate(true);
    }
    
    /// <summary>
    /// 下载服务器列表中的压缩包文件资源
    /// </summary>
    /// <param name="bCheckWifi">是否需要判断wifi</param>
    /// <param name="bEnableMake">是否开启资源压缩包解压成文件的下载模式</param>
    /// <returns>下载是否启动完成</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool DownloadFullRes(bool bCheckWifi, bool bEnableMake)
    {
        // Chooses what to scan by phase. Once the mini download is done the whole merged list is
        // scanned. During the other phase the other list is scanned, and otherwise the must list.
        // An empty source returns false, meaning nothing needs downloading.
        if (mapAllCRCList == null || mapAllCRCList.Count < 1)
        {
            return false;
        }

        // 判断是否Wi-Fi网络
        bool bInWifi = true;
        // With the check off, the network type is treated as Wi-Fi. With it on, CheckWifiDownload
        // also shows or hides the no-Wi-Fi prompt.
        if (bCheckWifi)
        {
            bInWifi = CheckWifiDownload();
        }

        if (m_listWaitDownRes == null)
        {
            m_listWaitDownRes = new List<s_VersionCRC>();
        }
        else
        {
            m_listWaitDownRes.Clear();
        }

        int iCount = 0;
        long lSize = 0;

        AssetDownloader TheDownloader = AssetDownloader.GetInstance();
        IDictionaryEnumerator CRCEnum = null;
        
        Dictionary<string, s_VersionCRC> tempDownFileNameMap = null;

        if (MiniVersionManager.Instance.GetIsDownLoadDone())
        {
            CRCEnum = mapAllCRCList.GetEnumerator();
        }
        else if (MiniVersionManager.Instance.IsOtherDown())
        {
            if (mapOtherFilCRCList == null || mapOtherFilCRCList.Count < 1)
            {
                return false;
            }
            CRCEnum = mapOtherFilCRCList.GetEnumerator();
        }
        else
        {
            if (mapMustFileCRCList == null || mapMustFileCRCList.Count < 1)
            {
                return false;
            }

            CRCEnum = mapMustFileCRCList.GetEnumerator();
        }

        tempDownFileNameMap = new Dictionary<string, s_VersionCRC>();
        //自己构建所需要下载的资源列表
        while (CRCEnum.MoveNext())
        {
            s_VersionCRC kvp = (s_VersionCRC)CRCEnum.Value;

            // Skipped entries: null, empty or "0" names; entries whose DownloadInit is not 1;
            // RALVILOR sound entries with SpecialType 1 under IsHKVersion or SpecialType 2 under
            // IsTWVersion; and files already present locally.
            if (kvp == null || String.IsNullOrEmpty(kvp.SzName) || kvp.SzName.Equals("0"))
                continue;
            
            EAssetType eAssetType = (EAssetType)kvp.AssetType;
            if (kvp.DownloadInit != 1)//不为1则不是初始化资源表
                continue;

            if (eAssetType == EAssetType.ASSET_SOUND && CommonDefines.IsRALVILORVersion())
            {//台灣版本
                if (kvp.SpecialType == 1 && CommonDefines.IsHKVersion())
                    continue;//HK
                else if (kvp.SpecialType == 2 && CommonDefines.IsTWVersion() == true)//TW
                    continue;
            }

            if (TheDownloader.IsFileExistLocal(kvp.SzName, eAssetType))
            {
                continue;
            }

            // At the first missing file off Wi-Fi the method returns true without queuing
            // anything, leaving the prompt to resume through OnNonWifiDownloadOK.
            if (!bInWifi)
            {
                return true;
            }

            if (bEnableMake)
            {
                // Resources packed in a zip that holds no update data are fetched as that zip. The
                // flag and zip reference are written onto the shared entry. A resource whose zip
                // holds update data keeps its current isMake value.
                if (IsFileMake(kvp.SzName))
                {
                    if (null != mapFullZIPList)
                    {
                        string szzip = mapFullZIPList[kvp.SzName].Name;
                        if (!ZipFileListContainsUpdate.Contains(szzip))
                        { 
                            kvp.isMake = true;
                            kvp.mVersionZIP = mapFullZIPList[kvp.SzName];
                        }
                    }
                }
                // Deduplicates by download name, so each zip is counted and sized once. For
                // example, resources a and b both in zip Z produce one entry Z carrying Z's size.
                string fileName = kvp.isMake ? kvp.mVersionZIP.Name : kvp.SzName;
                if (tempDownFileNameMap != null)
                {
                    if (!tempDownFileNameMap.ContainsKey(fileName))
                    {
                        iCount++;
                        lSize += (kvp.isMake ? kvp.mVersionZIP.Size : kvp.Size);
                        tempDownFileNameMap.Add(fileName, kvp);
                    }
                }
            }
            else
            {
                // Without zip mode each missing file is counted. It starts at once while a
                // download tool is idle and is queued otherwise.
                iCount ++;
                lSize += kvp.Size;
                if (TheDownloader.GetIdleDownloadToolCount() > 0)
                {
                    ClientLog.Instance.LogEx("1==> Download Full Resource1 : Download Asset : " + kvp.SzName);
                    TheDownloader.DownloadAsset(kvp.SzName, eAssetType, new AssetDownloadCallback(DownloadFullResCallback), new ParamData(kvp.Size));
                    continue;
                }

                m_listWaitDownRes.Add(kvp);
                ClientLog.Instance.LogEx("1==> Download Full Resource2 : Download Asset : " + kvp.SzName);
            }
        }

        if (iCount < 1)
        {
            return false;
        }

        // Zip mode clears bConfigLoadDone and then starts or queues each unique download, sizing
        // zips by the zip size rather than the resource size.
        if (bEnableMake)
        {            
            bConfigLoadDone = false;
            
            KeyValuePair<string, s_VersionCRC>  kvp;
            foreach (var tempDownPair in tempDownFileNameMap)
            {
                kvp = tempDownPair;
                if (kvp.Value != null)
                {
                    string fileName = kvp.Value.isMake ? kvp.Value.mVersionZIP.Name : kvp.Value.SzName;
                    EAssetType assetType = (EAssetType)(kvp.Value.isMake ? kvp.Value.mVersionZIP.AssetType : kvp.Value.AssetType);
                    int iSize = (int)(kvp.Value.isMake ? kvp.Value.mVersionZIP.Size : kvp.Value.Size); 
                    if (TheDownloader.GetIdleDownloadToolCount() > 0)
                    {
                        ClientLog.Instance.LogEx("2==> Download Full Resource1 : Download Asset : " + fileName);
                        TheDownloader.DownloadAsset(fileName, assetType, new AssetDownloadCallback(DownloadFullResCallback), new ParamData(iSize));
                    }
                    else
                    {
                        m_listWaitDownRes.Add(kvp.Value);
                        ClientLog.Instance.LogEx("2==> Download Full Resource2 : Download Asset : " + fileName);
                    }
                }
            }             
        }

        // The updater drains the queue each frame and finishes the pass. The progress total is the
        // summed size in bytes, and Send_Update(0) is reported for the start.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, DownInitResUpdater);

        LogoLogic.InitDownSize(lSize);
        ClientLog.Instance.Log("==> Begin super mini download, total size : " + lSize.ToString());
        
        ZenvalorLog.instance.Send_Update(0);
        return true;
    }

    /// <summary>
    /// 判断是否Make版本
    /// </summary>
    /// <param name="isZipName">传入的name是否为Zip包名</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsFileMake(string szName, bool isZipName = false)
    {
        // The flag picks the map to look in: zip names when true, resource names when false.
        if(isZipName)
        { 
            if (null != mapZipNameToFullZIPList && mapZipNameToFullZIPList.ContainsKey(szName))
            {
                return true;
            }
        }
        else
        {
            if (null != mapFullZIPList && mapFullZIPList.ContainsKey(szName))
            {
                return true;
            } 
        }
        return false;
    }

    /// <summary>
    /// 取得资源数据
    /// </summary>
    /// <param name="szName">资源名</param>
    /// <param name="isZipName">传入的name是否为Zip包名</param>
    /// <returns>资源数据</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public VersionZIP GetVersionZIP(string szName, bool isZipName = false)
    {
        // Returns null when the name is not part of any zip in the chosen map.
        if(isZipName)
        {
            if (IsFileMake(szName, true))
                return mapZipNameToFullZIPList[szName];
        }
        else
        {
            if (IsFileMake(szName))
                return mapFullZIPList[szName];            
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void DownloadFullResCallback(bool bDownloadError, ParamData Param)
    {
        // Failed downloads add nothing to progress and are not retried here. The rescan in
        // DownInitResUpdater picks up anything still missing.
        if (bDownloadError)
            return;

        LogoLogic.AddLoadedSizeByte(Param.iParam);
    }

    /// <summary>
    /// Runs each frame while downloads are pending and does nothing while no tool is idle. With the
    /// queue empty and nothing in flight, it rescans. If files are still missing they start,
    /// otherwise the pass finishes. With a non-empty queue it starts entries in order until the
    /// tools are busy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void DownInitResUpdater(float fDelta)
    {
        AssetDownloader TheDownloader = AssetDownloader.GetInstance();

        if (TheDownloader.GetIdleDownloadToolCount() < 1)
            return;

        if (m_listWaitDownRes.Count < 1)
        {
            if (TheDownloader.GetDownloadingAssetCount() >= 1)
                return;

            ClientLog.Instance.LogEx("4==> Download Full Resource");
            // The rescan turns off both the Wi-Fi check and zip mode, so anything still missing,
            // such as failed items, is fetched as single files. A true result means more downloads
            // started and this updater keeps running.
            if (DownloadFullRes(false, false) == true)
                return;
            ClientLog.Instance.LogEx("4==> Download Full Resource OK");
            // 超小资源包下载完成
            MainLoopScript.DelUpdateHandler(DownInitResUpdater);
            // In the other phase, completion is handed to MiniVersionManager and the stamps are
            // not committed here.
            if (MiniVersionManager.Instance.IsOtherDown() == true)
            {
                MiniVersionManager.Instance.DownloadDone();
                return;
            }
          
            if (m_iServerCRCBaseVersion > 0 && HasFullCRCList())
            {
                m_iLocalCRCBaseVersion = m_iServerCRCBaseVersion;
                ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION, CommonHeader.PUBLISH_VERSION_BUILD);
                ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_CRC_Base_VERSION, (int)m_iLocalCRCBaseVersion);
            }
            if (m_iServerCRCUpdateVersion > 0 && HasFullCRCList())
            {
                m_iLocalCRCUpdateVersion = m_iServerCRCUpdateVersion;
                ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION, CommonHeader.PUBLISH_VERSION_BUILD);
                ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_CRC_Update_VERSION, (int)m_iLocalCRCUpdateVersion);
            }

            // Send_Update(1) is reported only when a server stamp exists and the merged list is
            // non-empty. The load-done notice follows in either case.
            if (m_iServerCRCBaseVersion > 0 || m_iServerCRCUpdateVersion > 0)
            {
                if (HasFullCRCList() == true)
                {
                    ZenvalorLog.instance.Send_Update(1);
                }
            }

            DataManager.Instance.OnConfigLoadDone();
            return;
        }

        // First in, first out: the entry at index 0 starts and is removed. Zip entries download
        // under the zip's name, type and size.
        while (m_listWaitDownRes.Count > 0 && TheDownloader.GetIdleDownloadToolCount() > 0)
        {
            s_VersionCRC DownloadItem = m_listWaitDownRes[0];
            string szFileName = DownloadItem.isMake ? DownloadItem.mVersionZIP.Name : DownloadItem.SzName;
            EAssetType assetType = (EAssetType)(DownloadItem.isMake ? DownloadItem.mVersionZIP.AssetType : DownloadItem.AssetType);
            int iSize = (int)(DownloadItem.isMake ? DownloadItem.mVersionZIP.Size : DownloadItem.Size); 

            ClientLog.Instance.LogEx("3==> Download Full Resource : Download Asset : " + m_listWaitDownRes.Count + "--->" + szFileName);
            AssetDownloader.GetInstance().DownloadAsset(szFileName, assetType, new AssetDownloadCallback(DownloadFullResCallback), new ParamData(iSize));

            m_listWaitDownRes.RemoveAt(0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopDownLoad()
    {
        // Only unregisters the updater. m_listWaitDownRes keeps its entries.
        MainLoopScript.DelUpdateHandler(DownInitResUpdater);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    bool CheckWifiDownload()
    {
        // Only a local-area connection counts as Wi-Fi. Once the user has allowed other networks,
        // the check always passes and the prompt is hidden.
        if (!m_bAllowNoWifiDown)
        {
            if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                LogoLogic.ShowNoWifiUpdate(true);
                return false;
            }
        }

        LogoLogic.ShowNoWifiUpdate(false);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnNonWifiDownloadOK()
    {
        // The opt-in holds for the rest of the session. The scan restarts with the Wi-Fi check off
        // and zip mode on, which matches the first pass from OnVersionLoadDone.
        m_bAllowNoWifiDown = true;
        DownloadFullRes(false, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        // Must be called every frame by its owner. While the error flag is up, it restarts the
        // chain from the versions file every five seconds of game time if any network is
        // reachable. Retries pass false, so the original 60-second deadline stays in force.
        if(m_UpdateError)
        {
            float fTime = Time.time;
            if (fTime > m_fErrorCheckTime)
            {
                m_fErrorCheckTime = fTime + 5.0f;
                if (Application.internetReachability != NetworkReachability.NotReachable)
                {
                    DownloadVersionFile(false);
                }
            }
        }
    }
}
