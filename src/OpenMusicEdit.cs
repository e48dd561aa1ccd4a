/*
 * Downloads per-song dynamic music data files from a URL built from a prefix and an account name,
 * saves each good response to disk and reports progress to the music-edit screen. A lazily created
 * singleton holds the account, URL, queue and counters; StartDownload resets them and
 * DownMusicDataCallback advances them. StartDownload requests the first ten songs and queues the
 * rest, and each callback starts the next queued one in its place. HideRoomCtrl separately hides
 * room buttons and chat controls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class OpenMusicEdit
{
    /// <summary>
    /// The instance is created on the first GetInstance call and never replaced, so the account and
    /// counters persist between screens.
    /// </summary>
    private static OpenMusicEdit s_Instance = null;
    
    string m_FTPAccount = null;
    string m_DownURLPre = null;
    string m_DownURLFull = null;

    List<int> m_listMusicId = new List<int>();
    int m_iTotalCount = 0;
    int m_iCurCount = 0;
    int m_iSuccessCount = 0;

    public static OpenMusicEdit GetInstance()
    {
        if (null == s_Instance)
        {
            s_Instance = new OpenMusicEdit();
        }

        return s_Instance;
    }

    #region Util
    public static bool IsOpenMusicEditVersion()
    {
        return false;
    }       
    
    public static string GetOpenMusicEditBuildVersion()
    {
        return "0.0.0";
    }
    #endregion

    public string GetSavedFTPAccount()
    {
        return m_FTPAccount;
    }

    public void StartDownload(string szAccount)
    {
        // The account is stored for GetSavedFTPAccount so the screen can refill its input later.
        m_FTPAccount = szAccount;

        m_DownURLFull = m_DownURLPre;
        // A non-empty account becomes a folder under the prefix. For example, account "abc" gives
        // the prefix plus "abc/".
        if (!string.IsNullOrEmpty(m_FTPAccount))
        {
            m_DownURLFull += m_FTPAccount + "/";
        }

        // The queue and counters are cleared so a new download counts from zero.
        m_listMusicId.Clear();
        m_iTotalCount = 0;
        m_iCurCount = 0;
        m_iSuccessCount = 0;

        List<MusicListTabLine> Musics = DataLoader.GetInstance().GetMusicList();
        for (int i = 0; i < Musics.Count; i++)
        {
            int iMusicId = Musics[i].M_wId;
            m_iTotalCount++;
            // Only the first ten songs are requested here. With 25 songs, 10 are requested at once
            // and 15 wait in m_listMusicId.
            if (m_iTotalCount <= 10)
            {
                // This name is both the file name in the URL and, lowercased, the name the asset
                // is saved under.
                string szName = "DynamicMusicData_" + iMusicId.ToString() + "_TxtPKG";
                string szURL = m_DownURLFull + szName + ".txt";
                AssetLoader.GetInstance().LoadWWW(szURL, EAssetType.ASSET_EXT, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, DownMusicDataCallback, new ParamData(szName));
            }
            else
            {
                m_listMusicId.Add(iMusicId);
            }
        }

        DataLoader.GetInstance().ClearDynInputDataForOpenMusicEdit();
    }

    void DownMusicDataCallback(WWW www, ParamData Param, bool bDownload)
    {
        if (null != www)
        {
            // A response counts as a success only with no error and a non-empty body. Failed
            // answers are still counted below.
            if (www.error == null && null != www.bytes && www.bytes.Length > 0)
            {
                m_iSuccessCount++;
                AssetDownloader.GetInstance().SaveAssetToDisk(Param.szParam.ToLower(), EAssetType.ASSET_EXT, www.bytes);
            }
        }

        // Every answer, good or bad, is counted so the progress fraction reaches 1.
        m_iCurCount++;

        if (m_listMusicId.Count > 0)
        {
            // Queued songs are taken from the front so they are fetched in list order.
            int iMusicId = m_listMusicId[0];
            m_listMusicId.RemoveAt(0);

            string szName = "DynamicMusicData_" + iMusicId.ToString() + "_TxtPKG";            
            string szURL = m_DownURLFull + szName + ".txt";
            AssetLoader.GetInstance().LoadWWW(szURL, EAssetType.ASSET_EXT, EAssetResType.TextAsset, EAssetLoadType.ASSET_LOAD_FULL_PATH, DownMusicDataCallback, new ParamData(szName));
        }

        GUIMusicEditMain s_MusicEditMain = DynamicUI.GetInstance().MusicEditMainUI;
        if (null != s_MusicEditMain)
        {
            s_MusicEditMain.UpdateDownloadProgress(m_iCurCount / (float)m_iTotalCount, m_iSuccessCount);

            // The download ends when answers equal the total; with 25 songs, that is the 25th
            // callback.
            if (m_iCurCount == m_iTotalCount)
            {
                s_MusicEditMain.OnDownloadEnd();
            }
        }
    }

    public void HideRoomCtrl(GameObject UIObject, RoomUIData UIData)
    {
        if (null == UIObject || null == UIData)
        {
            return;
        }

        GameObject leftBtnGroup = NGUITools.FindChild(UIObject, "Main/LeftGroup");
        GameObject rightBtnGroup = NGUITools.FindChild(UIObject, "Main/RightGroup");
        if (null != leftBtnGroup)
        {
            leftBtnGroup.SetActive(false);
        }
        if (null != rightBtnGroup)
        {
            rightBtnGroup.SetActive(false);
        }
        // Chat is disabled here, and the chat button in the public UI is hidden below.
        PlayerChat.Instance.EnableChat(false);

        GameObject PublicUI = DynamicUI.GetInstance().PublicUI.GetUIObject();
        if (null != PublicUI)
        {
            GameObject chatGroup = NGUITools.FindChild(PublicUI, "ChatButtonArea/ChatButton");
            if (null != chatGroup)
            {
                chatGroup.SetActive(false);
            }
        }
    }
}
