/*
 * Builds each file location an asset bundle can have, from its asset type and name: the packaged
 * copy inside the app, the URL it is downloaded from, and where the download is saved locally.
 * Each path ends in the type's folder name, then the asset name plus ".bytes". One lazily created
 * instance holds the per-type folder names and caches the save root and the per-type save
 * directories, so each is worked out once per run. User asset types skip the packaged copy and the
 * platform folders.
 */
using UnityEngine;
public class AssetPath
{
    /// <summary>
    /// Created by the first GetInstance call; the cached paths below live on it, so later calls
    /// reuse them.
    /// </summary>
    private static AssetPath s_Instance;
    /// <summary>
    /// Cached download root; every branch that sets it ends with a slash, which is why the type
    /// name is appended without one.
    /// </summary>
    string m_DownloadSavePathRoot;
    string[] m_AssetTypeName;
    /// <summary>
    /// Per-type save directories, filled lazily; an empty slot means not yet computed.
    /// </summary>
    string[] m_AssetTypePath;

    static AssetPath()
    {

    }
    AssetPath()
    {
        // Sized by ASSET_TYPE_END so each enum value below it casts to a valid index; slots never
        // assigned stay null, and null concatenates as empty text.
        m_AssetTypePath = new string[(int)EAssetType.ASSET_TYPE_END];
        m_AssetTypeName = new string[(int)EAssetType.ASSET_TYPE_END];
        // Folder of each asset type under the download root and on the data server (DownConfig
        // as in the server paths of ConfigUpdate; user pictures and sounds as in their upload
        // URLs). ASSET_DATA_MAX only counts the data types, and ASSET_EXT_UI gets no folder of
        // its own (StartLoadData skips it too).
        m_AssetTypeName[(int)EAssetType.ASSET_PLAYER] = "Player";
        m_AssetTypeName[(int)EAssetType.ASSET_STAGE] = "Stage";
        m_AssetTypeName[(int)EAssetType.ASSET_MUSIC] = "Music";
        m_AssetTypeName[(int)EAssetType.ASSET_SOUND] = "Sound";
        m_AssetTypeName[(int)EAssetType.ASSET_UI] = "UI";
        m_AssetTypeName[(int)EAssetType.ASSET_FONT] = "Font";
        m_AssetTypeName[(int)EAssetType.ASSET_PARTICLE] = "Particle";
        m_AssetTypeName[(int)EAssetType.ASSET_TXTDATA] = "TxtData";
        m_AssetTypeName[(int)EAssetType.ASSET_ICON] = "Icon";
        m_AssetTypeName[(int)EAssetType.ASSET_MUSICINFO] = "MusicInfo";
        m_AssetTypeName[(int)EAssetType.ASSET_USERSOUND] = "UserSound";
        m_AssetTypeName[(int)EAssetType.ASSET_USERPIC] = "UserPicture";
        m_AssetTypeName[(int)EAssetType.ASSET_DOWNCONFIG] = "DownConfig";
        m_AssetTypeName[(int)EAssetType.ASSET_CHATRECORD] = "ChatRecord";
        m_AssetTypeName[(int)EAssetType.ASSET_EXT] = "Ext";
    }
    public static AssetPath GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new AssetPath();
        }
        return s_Instance;
    }
    public string GetAssetTypeName(EAssetType Type)
    {
        return m_AssetTypeName[(int)Type];
    }
    /// <summary>
    /// User types never come from the app package: install lookups for them go to the download save
    /// directory and server lookups go to the upload URL.
    /// </summary>
    public bool IsUserAssetType(EAssetType Type)
    {
        return (Type == EAssetType.ASSET_USERSOUND
            || Type == EAssetType.ASSET_USERPIC
            || EAssetType.ASSET_EXT == Type);
    }
    /// <summary>
    /// The same set minus ASSET_EXT.
    /// </summary>
    public bool IsSelfSaveFileAssetType(EAssetType Type)
    {
        return Type == EAssetType.ASSET_USERSOUND
            || EAssetType.ASSET_USERPIC == Type;
    }

    public bool IsURLRemote(string szName)
    {
        if(string.IsNullOrEmpty(szName))
        {
            return false;
        }
        return szName.Contains("http") || szName.Contains("ftp");
    }

    public string GetAssetInstallWWWPath(string szName, EAssetType Type)
    {
        if (IsUserAssetType(Type))
        {
            return GetAssetDownloadWWWPath(szName, Type);
        }
        string szTypeName = GetInstance().GetAssetTypeName(Type);
        //iOS上线的话使用
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return "file://" + Application.dataPath + "/Raw/AssetBundlesiOS/" + szTypeName + "/" + szName + ".bytes";
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            //jar:file:///路径指向的jar文件的Zipfile apk、assets
            return "jar:file://" + Application.dataPath + "!/assets/AssetBundlesAndroid/" + szTypeName + "/" + szName + ".bytes";
        }
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            // In the editor this is the same folder the download root uses, so packaged and
            // downloaded copies share one location.
            return "file://" + Application.dataPath + "/RunData/AssetBundlesWeb/" + szTypeName + "/" + szName + ".bytes";
        }
        // Fallback for every other platform, standalone players included.
        return "file://" + Application.dataPath + "/StreamingAssets/AssetBundlesWeb/" + szTypeName + "/" + szName + ".bytes";
    }

    public string GetAssetDownloadServer(string szName, EAssetType Type)
    {
        return GetAssetDownloadServerInternal(szName, Type);
    }

    /// <summary>
    /// 获取网页的文件下载地址
    /// </summary>
    string GetAssetDownloadServerInternal(string szName, EAssetType Type)
    {
        if (IsUserAssetType(Type))
        {
           return ConfigUpdate.Instance.GetUploadDownURL(Type, szName);
        }
        else
        {
            ClientLog.Instance.LogEx("Download Asset name :" + szName);
            // The base URL comes from ConfigUpdate for each name and type; the platform folder and
            // type folder are added here.
            string assetServer = ConfigUpdate.Instance.DataDownURL(szName, Type);
            string szTypeName = GetInstance().GetAssetTypeName(Type);
            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return assetServer + "/AssetBundlesiOS/" + szTypeName + "/" + szName + ".bytes";
            }
            else if (UnityEngine.Application.platform == RuntimePlatform.Android)
            {
                // Android uses the configurable GlobalValue.AndroidDataFolder, the same folder
                // name as its local save root.
                return assetServer + "/" + GlobalValue.AndroidDataFolder + "/" + szTypeName + "/" + szName + ".bytes";
            }
            else if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor)
            {
                // The Windows editor and every other platform, OSX editor included, use
                // AssetBundlesWeb.
                return assetServer + "/AssetBundlesWeb/" + szTypeName + "/" + szName + ".bytes";
            }
            else
            {
                return assetServer + "/AssetBundlesWeb/" + szTypeName + "/" + szName + ".bytes";
            }
        }
    }

    public string GetAssetDownloadWWWPath(string szName, EAssetType Type)
    {
        return "file://" + GetAssetDownloadSaveDirectory(Type) + "/" + szName + ".bytes";
    }

    public string GetAssetDownloadSavePath(string szName, EAssetType Type)
    {
        return GetAssetDownloadSaveDirectory(Type) + "/" + szName + ".bytes";
    }
    public string GetAssetDownloadSaveDirectory( EAssetType Type)
    {
        int nType = (int)Type;
        // Computed once per type; for example, on Android with AndroidDataFolder set to D, this
        // caches <persistent>/D/Player for ASSET_PLAYER.
        if (string.IsNullOrEmpty(m_AssetTypePath[nType] ))
        {
            m_AssetTypePath[nType] = GetAssetDownloadSaveDirectoryRoot()  + GetAssetTypeName(Type);
        }
        return m_AssetTypePath[nType];
    }
    public string getPersistentDataPath()
    {
        string path = Application.persistentDataPath;
        // Only Android pins the path: the first value found is stored in ConfigDB and returned on
        // every later run, even if persistentDataPath changes, so saved downloads stay where they
        // were written.
        if (Application.platform == RuntimePlatform.Android)
        {
            string rPath = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_persistentDataPath);
            if (!string.IsNullOrEmpty(rPath))
            {
                return rPath;
            }

            // Falls back to the platform's disk files directory when Unity reports no path; if
            // that is empty too, the empty value is stored and the next call tries again.
            if (string.IsNullOrEmpty(path))
            {
                path = PlatformControl.getDiskFilesDir();
            }

            ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_persistentDataPath, path);
        }
        return path;
    }
    public string GetAssetDownloadSaveDirectoryRoot()
    {
        // The root is chosen once per instance and reused by every per-type directory.
        if (string.IsNullOrEmpty(m_DownloadSavePathRoot))
        {
            
            if (Application.platform == RuntimePlatform.Android)
            {
                m_DownloadSavePathRoot = getPersistentDataPath() + "/" + GlobalValue.AndroidDataFolder + "/";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // iOS saves into the cache directory, not into persistent data.
                m_DownloadSavePathRoot = Application.temporaryCachePath + "/AssetBundlesiOS/";
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
            {
                m_DownloadSavePathRoot = Application.dataPath + "/RunData/AssetBundlesWeb/";
            }
            else if (Application.platform == RuntimePlatform.LinuxPlayer || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer)
            {
                // Standalone players write next to the packaged bundles in StreamingAssets.
                m_DownloadSavePathRoot = Application.dataPath + "/StreamingAssets/AssetBundlesWeb/";
            }
            else
            {
                // Any other platform uses persistentDataPath.
                m_DownloadSavePathRoot = Application.persistentDataPath + "/AssetBundlesWeb/";
            }        
	    }
	    return m_DownloadSavePathRoot;
    }
}
