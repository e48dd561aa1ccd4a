/*
 * Shares screenshots and configured links or images through channel SDKs. StartTriggerScreen arms
 * a capture, and the next Update call runs it: the screen is read into a texture, PNG bytes for
 * the full image and a 100-pixel-wide thumbnail go to FileIO, and a ShareInfo is stored. Update
 * also schedules TimeMgr callbacks that fire UI events and run the armed callbacks. StartShare or
 * StartShareForFacebook passes the prepared data to the SDK layer, and StopScreen closes the share
 * UI. ShareCallBack and FBShareCallBack take the result, delete local files or report success,
 * using the trigger id and daily type held on the singleton.
 */
using GUIDefines;
using IxbeLix;
using BrivoRix.Unity3d;
using System;
using System.Collections.Generic;
using System.IO;
using Thrift.Protocol;
using UnityEngine;
public class ShareManager
{
    public enum RalvilorDailyShareType
    {
        None,
        Facebook,
        Line
    }

    private static ShareManager m_instance;
    private ShareInfo m_currentInfo;
    private string m_shareWhrer;
    private ShareType m_shareType;
    /// <summary>
    /// Scale read from the "Share" section by InitData. The off property treats 0 as not loaded
    /// yet.
    /// </summary>
    public float m_off;
    /// <summary>
    /// Passed to every callback in m_ventScreen when DisposeScreenEvent runs them.
    /// </summary>
    public int m_targetchannel;
    /// <summary>
    /// Set by StartTriggerScreen and cleared by Update, so each call arms a single capture on the
    /// next Update.
    /// </summary>
    private bool m_isCanCapture;
    private bool m_isShowPng;
    private Action<bool> m_DisposeUIEvent;
    private Dictionary<string, GameObjectStateRecordInfo> m_recordData;
    private int m_backFuncID;
    private int m_funcID;
    /// <summary>
    /// Set from GlobalValue.ServerSysTime before each capture and built into the file name by
    /// sFile.
    /// </summary>
    private int m_ScreenPngIndex;
    /// <summary>
    /// Keeps the latest full-size capture alive so SavePng can send it with Set_ScreenMainTexture.
    /// The previous texture is destroyed when a new one replaces it.
    /// </summary>
    private Texture2D m_tex;
    private string m_lastSavepngName = string.Empty;
    /// <summary>
    /// Callbacks armed by StartTriggerScreen. They run once in DisposeScreenEvent, after which the
    /// list is dropped.
    /// </summary>
    private List<Action<int>> m_ventScreen;
    /// <summary>
    /// Entity built by SetCurrentFBShareEntiry and used by StartShareForFacebook(int). It is
    /// cleared only on the plain-click branch of SendCSRalvilorShareSucc.
    /// </summary>
    private RalvilorShareEntity fbCurrentShareInfo;
    private string m_clientDownLoadUrl;
    private string m_ralvilorShareImageUrl;
    private string m_downLoadDes;
    /// <summary>
    /// Nonzero only between a server trigger message and the end of a share. A value above 0 makes
    /// SendCSRalvilorShareSucc send CSRalvilorShareSucc.
    /// </summary>
    private int m_ralvilorShareTriggerID;
    private int m_ralvilorShareImgID;
    /// <summary>
    /// Anything other than None makes GetRalvilorShareImageUrl pick a daily image and makes a
    /// successful share report through FBMgr.
    /// </summary>
    private RalvilorDailyShareType m_ralvilorDailyShareType;
    /// <summary>
    /// Lazily created singleton, and the only instance the class itself creates.
    /// SetCurrentFBShareEntiry reads values through it.
    /// </summary>
    public static ShareManager m_Instance
    {
        get
        {
            if (ShareManager.m_instance == null)
            {
                ShareManager.m_instance = new ShareManager();
            }
            return ShareManager.m_instance;
        }
    }

    private string sFile
    {
        get
        {
            // For example, index 5 gives "screen_shot_for_share5.png". ProjectSavePngPath prefixes
            // this name with the persistent data path.
            return "screen_shot_for_share" + this.m_ScreenPngIndex + ".png";
        }
    }

    public string m_lastSavepngThumbName
    {
        get
        {
            // Derived by inserting "Thumb" before the extension. For example,
            // "a/screen_shot_for_share5.png" becomes "a/screen_shot_for_share5Thumb.png". Before any
            // capture both names are empty.
            return this.m_lastSavepngName.Replace(".png", "Thumb.png");
        }
    }

    public void SetRecordDate(Dictionary<string, GameObjectStateRecordInfo> data)
    {
        this.m_recordData = data;
    }

    public GameObjectStateRecordInfo GetRecordDate(string name)
    {
        // Returns the default value when no record map has been set, when the name is null or
        // empty, or when TryGetValue finds no entry.
        GameObjectStateRecordInfo result = default(GameObjectStateRecordInfo);
        if (this.m_recordData == null || string.IsNullOrEmpty(name))
        {
            return result;
        }
        this.m_recordData.TryGetValue(name, out result);
        return result;
    }

    public string GetLastSavePngPath()
    {
        return this.m_lastSavepngName;
    }

    public bool IsOpenShareFunc
    {
        get
        {
            return ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Share, false);
        }
    }

    public void SetShareType(ShareType type)
    {
        this.m_shareType = type;
    }

    public ShareType GetShareType()
    {
        return this.m_shareType;
    }

    public void InitData()
    {
        DataLoader instance = DataLoader.GetInstance();
        if (instance != null)
        {
            // The current m_off is passed as the fallback, so a missing key keeps the existing
            // scale.
            m_off = instance.GetDefaultIniFloat("Share", "Scale", m_off);
            string defaultValue = string.Empty;
            // HK is checked after TW, so HK's key wins if both flags are true. If neither is true,
            // the key stays empty.
            if (CommonDefines.IsTWVersion())
            {
                defaultValue = "ClientDownLoadUrl_TW";
            }
            if (CommonDefines.IsHKVersion())
            {
                defaultValue = "ClientDownLoadUrl_HK";
            }
            this.m_clientDownLoadUrl = instance.GetDefaultIniString("RalvilorShareImage", defaultValue, string.Empty);
            // GetRalvilorShareImageUrl resets and recomputes this field on every call, so this
            // value only lasts until that method runs.
            this.m_ralvilorShareImageUrl = instance.GetDefaultIniString("RalvilorShareImage", "ShareImage0", string.Empty);
        }
    }

    public void RegisterAction(Action<bool> action)
    {
        try
        {
            if (action != null)
            {
                // Delegate.Combine allows duplicates. An action registered twice is invoked twice
                // until it is removed twice.
                this.m_DisposeUIEvent = (Action<bool>)Delegate.Combine(this.m_DisposeUIEvent, action);
            }
        }
        catch (Exception exception)
        {
            ClientLog.Instance.LogWarning(exception.ToString());
        }
    }

    public void UnRegisterAction(Action<bool> action)
    {
        try
        {
            if (action != null)
            {
                this.m_DisposeUIEvent = (Action<bool>)Delegate.Remove(this.m_DisposeUIEvent, action);
            }
        }
        catch (Exception exception)
        {
            ClientLog.Instance.LogWarning(exception.ToString());
        }
    }

    public void StarCaptureScreen()
    {
        // Listeners receive false when a capture starts and true from StopScreen.
        if (this.m_DisposeUIEvent != null)
        {
            this.m_DisposeUIEvent(false);
        }
    }

    public void StartTriggerScreen(List<Action<int>> action = null)
    {
        // Only arms the capture. Update performs it on its next call, so callers get no image back
        // from this method.
        this.m_isCanCapture = true;
        this.m_ventScreen = action;
    }

    public void StopScreen()
    {
        if (this.m_DisposeUIEvent != null)
        {
            this.m_DisposeUIEvent(true);
        }
        // Clearing the ShareInfo makes a later StartShare skip the SDK call until a new capture is
        // taken.
        this.m_currentInfo = null;
        OpenShareMainUI(false);
    }

    public string ProjectSavePngPath()
    {
        string result = string.Empty;
        result = AssetPath.GetInstance().getPersistentDataPath() + "/" + this.sFile;
        return result;
    }

    private void CaptureScreenShot(int width, int height, string savePath)
    {
        Texture2D screenTexture = new Texture2D(width, height, TextureFormat.RGB24, false);
        // ReadPixels copies from the active render target starting at the bottom-left corner.
        // Apply uploads the pixels before encoding.
        screenTexture.ReadPixels(new Rect(0f, 0f, width, height), 0, 0);
        screenTexture.Apply();
        byte[] pngBytes = screenTexture.EncodeToPNG();
        if (pngBytes != null)
        {
            ClientLog.Instance.LogEx("capturePng buff size_" + pngBytes.Length);
        }
        if (this.m_tex != null)
        {
            UnityEngine.Object.Destroy(this.m_tex);
        }
        this.m_tex = screenTexture;
        // The full image is written to savePath, but the thumbnail below is written to the name
        // derived from m_lastSavepngName. StartScreen sets that name before calling here so both
        // files share a stem.
        FileIO.Instance.WriteToFile(savePath, pngBytes);
        // Thumbnail is 100 pixels wide, with height kept in proportion and pixels picked at a
        // fixed stride. For example, 1920x1080 gives a height of (int)56.25 = 56 and a step of
        // (int)19.2 = 19. Pixel (i,j) comes from (19i,19j), reaching at most (1881,1045).
        int thumbHeight = (int)(height / (float)width * 100f);
        int step = (int)(width / 100f);
        Texture2D thumbTexture = new Texture2D(100, thumbHeight, TextureFormat.RGB24, false);
        for (int i = 0; i < thumbTexture.width; i++)
        {
            for (int j = 0; j < thumbTexture.height; j++)
            {
                // Guards against sampling beyond the source texture, because the stride is
                // truncated from width/100.
                if (i * step < screenTexture.width && j * step < screenTexture.height)
                {
                    thumbTexture.SetPixel(i, j, screenTexture.GetPixel(step * i, step * j));
                }
            }
        }
        thumbTexture.Apply();
        byte[] thumbPngBytes = thumbTexture.EncodeToPNG();
        UnityEngine.Object.Destroy(thumbTexture);
        if (thumbPngBytes != null)
        {
            ClientLog.Instance.LogEx("capturePngThumb buff size_" + thumbPngBytes.Length);
        }
        FileIO.Instance.WriteToFile(this.m_lastSavepngThumbName, thumbPngBytes);
    }


    private void StartScreen()
    {
        ShareInfo shareInfo;
        // A new index gives a new file name per capture, which DeleteLocalImage later removes.
        this.m_ScreenPngIndex = GlobalValue.ServerSysTime;
        string savePath = this.ProjectSavePngPath();
        this.m_lastSavepngName = savePath;
        this.CaptureScreenShot(Screen.width, Screen.height, this.m_lastSavepngName);
        shareInfo = new ShareInfo();
        ClientLog.Instance.Log("share png savePath is++" + savePath);
        shareInfo.image = savePath;
        shareInfo.u3dshareThumb = this.m_lastSavepngThumbName;
        shareInfo.shareType = "TYPE_IMAGE";
        this.m_currentInfo = shareInfo;
        // The callback unregisters its own id through m_funcID when it runs.
        this.m_funcID = TimeMgr.Instance.register(1L, 1f, new HandleEvent(this.DisposeScreenEvent), false);
    }

    private void DisposeScreenEvent(object param)
    {
        if (this.m_ventScreen != null)
        {
            for (int i = 0; i < this.m_ventScreen.Count; i++)
            {
                Action<int> action = this.m_ventScreen[i];
                if (action != null)
                {
                    action(this.m_targetchannel);
                }
            }
            this.m_ventScreen = null;
        }
        // Unregistering inside the callback stops TimeMgr from repeating it. m_funcID must still
        // hold this registration's id.
        TimeMgr.Instance.unRegister(this.m_funcID);
    }


    public void StartShare(int channelID)
    {
        ClientLog.Instance.Log("current select TargetChannel id is " + channelID);
        // Channel 0 returns before StopScreen, so the share UI stays open and the captured info is
        // kept.
        if (channelID == 0)
        {
            return;
        }
        if (this.m_currentInfo != null)
        {
            bool hasPlatform = false;
            this.m_currentInfo.shareChannel = channelID;
            // m_shareWhrer is only set for 101 and 102. For any other channel it keeps the
            // previous value, which ShareCallBack then reports.
            if (channelID == 101)
            {
                this.m_shareWhrer = "wechat friend";
            }
            else if (channelID == 102)
            {
                this.m_shareWhrer = "wechat";
            }
            // The share request is sent before the platform check, so the message box below
            // follows the request rather than blocking it.
            ChannelSdkController.zenvalor_ntShare(this.m_currentInfo);
            switch (channelID)
            {
                case 101:
                case 102:
                    hasPlatform = ChannelSdkController.zenvalor_ntHasPlatform("Weixin");
                    break;
                case 105:
                    hasPlatform = ChannelSdkController.zenvalor_ntHasPlatform("QQ");
                    break;
            }
            // hasPlatform stays false for channels other than 101, 102 and 105, so those channels
            // also show the missing-platform message.
            if (hasPlatform)
            {
                ClientLog.Instance.Log("___have this platform");
            }
            else
            {
                ClientLog.Instance.Log("___not have this platform");
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.SHARE_NOTHAVE_WECHAT_PLATFORM, null, null);
            }
        }
        // Runs whether or not info was prepared, so listeners get true and the share UI is
        // destroyed.
        this.StopScreen();
    }


    public void ShareCallBack(bool isShareSuccess)
    {
        ClientLog.Instance.LogEx("sharemanager callback1");
        // Local files are deleted before the type check, so the Recommend type and failed shares
        // clean up too.
        DeleteLocalImage();
        ClientLog.Instance.LogEx("share state is ___" + isShareSuccess);
        ClientLog.Instance.LogEx("current shareType is ____" + (int)this.m_shareType);
        // The Recommend type never sends a server message. Other types send CSClickShareButtonMsg
        // only when the share succeeded.
        if (this.m_shareType == ShareType.Recommend)
        {
            return;
        }
        if (isShareSuccess)
        {
            CSClickShareButtonMsg clickMsg = new CSClickShareButtonMsg();
            clickMsg.ShareType = this.m_shareType;
            clickMsg.ShareWhere = this.m_shareWhrer;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(clickMsg);
        }
    }

    public void DeleteLocalImage()
    {
        try
        {
            // Before any capture both names are empty, so there is nothing to delete.
            if (System.IO.File.Exists(this.m_lastSavepngName))
            {
                System.IO.File.Delete(this.m_lastSavepngName);
            }
            if (System.IO.File.Exists(this.m_lastSavepngThumbName))
            {
                System.IO.File.Delete(this.m_lastSavepngThumbName);
            }

        }
        catch (Exception exception)
        {
            ClientLog.Instance.LogError(exception.ToString());
        }
        ClientLog.Instance.LogEx("_______delete local image success");
    }

    private string GetProjectSavePngPath()
    {
        string result = string.Empty;
        result = AssetPath.GetInstance().getPersistentDataPath();
        return result;
    }

    public void DeleteLocalPngAll()
    {
        try
        {
            string projectSavePngPath = this.GetProjectSavePngPath();
            if (Directory.Exists(projectSavePngPath))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(projectSavePngPath);
                // Deletes every PNG in the persistent data path, not only this class's
                // screenshots. An exception stops the loop and is logged.
                FileInfo[] files = directoryInfo.GetFiles("*.png");
                if (files != null && files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileInfo fileInfo = files[i];
                        if (fileInfo != null)
                        {
                            fileInfo.Delete();
                        }
                    }
                }
            }
        }
        catch (Exception exception)
        {
            ClientLog.Instance.Log(exception.ToString());
        }
    }

    public void Update()
    {
        // m_isShowPng is true only from a capturing Update call until the following one.
        if (this.m_isShowPng)
        {
            this.m_isShowPng = false;
        }
        if (this.m_isCanCapture)
        {
            this.m_isShowPng = true;
            this.StartScreen();
            this.m_isCanCapture = false;
            // The TimeMgr callback sends the texture after StartScreen has replaced m_tex and
            // registered its own callback.
            this.m_backFuncID = TimeMgr.Instance.register(1L, 1f, new HandleEvent(this.SavePng), false);
        }
    }

    private void SavePng(object param)
    {
        // Event consumers get the texture this class still owns. It is destroyed by the next
        // capture.
        EventMgr.Instance.FireEvent(EEventType.Set_ScreenMainTexture, this.m_tex);
        EventMgr.Instance.FireEvent(EEventType.Set_ShareBtnState, null);
        TimeMgr.Instance.unRegister(this.m_backFuncID);
    }

    public void OpenShareMainUI(bool isOpen)
    {
        if (isOpen)
        {

            DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.Share, GUIBase.EUIShowType.Main);
            return;
        }
        DynamicUI.GetInstance().DestroyUI(UI_ASSET_ID.Share);
    }

    public float off
    {
        get
        {
            // Zero counts as not loaded, so a scale of 0 makes every access rerun InitData.
            if (m_off == 0f)
            {
                InitData();
            }
            return m_off;
        }
    }
    public string GetDownLoadDes()
    {
        // The text is cached after the first non-empty lookup. Any version other than HK uses the
        // TW message.
        if (string.IsNullOrEmpty(m_downLoadDes))
        {
            if (CommonDefines.IsHKVersion())
            {
                m_downLoadDes = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.HK_FBShareTitle);
            }
            else
            {
                m_downLoadDes = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.TW_FBShareTitle);
            }
        }
        return m_downLoadDes;
    }

    public string GetRalvilorInviteDescription()
    {
        if (CommonDefines.IsHKVersion())
        {
            return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.HK_FBInvite_Tip);
        }
        return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.TW_FBInvite_Tip);
    }

    public string GetDailyShareFBDescription()
    {
        if (CommonDefines.IsHKVersion())
        {
            return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.HK_FBEverydayShare);
        }
        return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.TW_FBEverydayShare);
    }

    public string GetDailyShareLineDescription()
    {
        if (CommonDefines.IsHKVersion())
        {
            return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.HK_LineEverydayShare);
        }
        return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.TW_LineEverydayShare);
    }

    public string GetClientDownLoadUrl()
    {
        // Only reloads when the field is exactly the empty string. A null field is returned
        // without calling InitData.
        if (this.m_clientDownLoadUrl == string.Empty)
        {
            InitData();
        }
        return this.m_clientDownLoadUrl;
    }
    public string GetRalvilorShareImageUrl()
    {
        // Reset on each call, so a null DataLoader, or a daily type with neither HK nor TW,
        // returns the empty string.
        m_ralvilorShareImageUrl = string.Empty;
        DataLoader instance = DataLoader.GetInstance();
        if (instance != null)
        {
            if (m_ralvilorDailyShareType == RalvilorDailyShareType.None)
            {
                // A triggered share picks its key from the image id sent by the server. For
                // example, image id 3 reads "ShareImage3".
                m_ralvilorShareImageUrl = instance.GetDefaultIniString("RalvilorShareImage", "ShareImage" + m_ralvilorShareImgID, string.Empty);
            }
            else
            {
                if (CommonDefines.IsHKVersion())
                {
                    m_ralvilorShareImageUrl = instance.GetDefaultIniString("RalvilorShareImage", "DailyShareImage_HK", string.Empty);
                }
                else if (CommonDefines.IsTWVersion())
                {
                    m_ralvilorShareImageUrl = instance.GetDefaultIniString("RalvilorShareImage", "DailyShareImage_TW", string.Empty);
                }
            }
        }
        return m_ralvilorShareImageUrl;
    }

    public void SetCurrentFBShareEntiry()
    {
        // Builds the entity used later by StartShareForFacebook(int). If neither version flag is
        // true, the previous entity is kept.
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorShareEntity ralvilorInfo = new RalvilorShareEntity();
            ralvilorInfo.ralvilor_share_link = m_Instance.GetClientDownLoadUrl();
            ralvilorInfo.ralvilor_share_link_name = m_Instance.GetDownLoadDes();
            ralvilorInfo.ralvilor_share_description = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FBShare_Tip);
            // The path is captured here but refreshed again in StartShareForFacebook(int), so
            // calling this before a capture still gives the latest file at share time.
            ralvilorInfo.ralvilor_share_local_picture_url = GetLastSavePngPath();
            ralvilorInfo.ralvilor_share_web_picture_url = string.Empty;
            ralvilorInfo.ralvilor_share_type = RalvilorCons.RALVILOR_SHARE_FACEBOOK;
            fbCurrentShareInfo = ralvilorInfo;
        }
        else if (CommonDefines.IsVNVersion())
        {
            RalvilorShareEntity vnInfo = new RalvilorShareEntity();
            vnInfo.ralvilor_share_link = DataLoader.GetInstance().GetDefaultIniString("VNShare", "ContentURL", string.Empty);
            vnInfo.ralvilor_share_caption = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_SHARE_TITLE);
            vnInfo.ralvilor_share_local_picture_url = GetLastSavePngPath();
            vnInfo.ralvilor_share_web_picture_url = DataLoader.GetInstance().GetDefaultIniString("VNShare", "ImageURL", string.Empty);
            vnInfo.ralvilor_share_description = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_INVITE_FRIEND_MESSAGE);
            fbCurrentShareInfo = vnInfo;
        }
    }

    public void StartDailyFbShare()
    {
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorShareEntity ralvilorInfo = new RalvilorShareEntity();
            ralvilorInfo.ralvilor_share_link = GetClientDownLoadUrl();
            ralvilorInfo.ralvilor_share_link_name = GetDownLoadDes();
            ralvilorInfo.ralvilor_share_description = GetDailyShareFBDescription();
            ralvilorInfo.ralvilor_share_local_picture_url = string.Empty;
            // The daily type must be set before GetRalvilorShareImageUrl, because it chooses between
            // the daily image and the triggered image.
            m_ralvilorDailyShareType = RalvilorDailyShareType.Facebook;
            ralvilorInfo.ralvilor_share_web_picture_url = GetRalvilorShareImageUrl();
            ralvilorInfo.ralvilor_share_type = RalvilorCons.RALVILOR_SHARE_FACEBOOK;
            StartShareForFacebook(ralvilorInfo, 0);
        }
        else if (CommonDefines.IsVNVersion())
        {
            m_ralvilorDailyShareType = RalvilorDailyShareType.Facebook;
            // In the VN path every field is refilled by StartShareForFacebook, so an empty entity
            // is enough. Id 102 selects VNShareFBLink.
            StartShareForFacebook(new RalvilorShareEntity(), 102);
        }
    }

    public void StartDailyLineShare()
    {
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorShareEntity ralvilorInfo = new RalvilorShareEntity();
            ralvilorInfo.ralvilor_share_link = GetClientDownLoadUrl();
            ralvilorInfo.ralvilor_share_link_name = GetDownLoadDes();
            ralvilorInfo.ralvilor_share_description = GetDailyShareLineDescription();
            ralvilorInfo.ralvilor_share_local_picture_url = string.Empty;
            m_ralvilorDailyShareType = RalvilorDailyShareType.Line;
            ralvilorInfo.ralvilor_share_web_picture_url = GetRalvilorShareImageUrl();
            ralvilorInfo.ralvilor_share_type = RalvilorCons.RALVILOR_SHARE_LINE;
            StartShareForFacebook(ralvilorInfo, 0);
        }
        else if (CommonDefines.IsVNVersion())
        {
            m_ralvilorDailyShareType = RalvilorDailyShareType.Line;
            // Id 101 selects VNZLShareFeed in StartShareForFacebook.
            StartShareForFacebook(new RalvilorShareEntity(), 101);
        }
    }

    public void StartShareForFacebook(int id)
    {
        ClientLog.Instance.Log("current select TargetChannel is efunshare");
        if (fbCurrentShareInfo == null)
        {
            return;
        }
        // The local screenshot replaces any web picture, so the share uses the latest capture.
        fbCurrentShareInfo.ralvilor_share_local_picture_url = GetLastSavePngPath();
        fbCurrentShareInfo.ralvilor_share_web_picture_url = string.Empty;
        StartShareForFacebook(fbCurrentShareInfo, id);
        // The share UI is closed right after the request, before any callback arrives.
        StopScreen();
    }

    public void StartShareForFacebook(RalvilorShareEntity shareInfo, int id = 0)
    {
        if (CommonDefines.IsRALVILORVersion())
        {
            // In the RALVILOR path the id is ignored and the entity goes through unchanged.
            RalvilorChannelLogic.Instance.RalviLorShare(shareInfo);
            return;
        }
        if (CommonDefines.IsVNVersion())
        {
            shareInfo.ralvilor_share_link = DataLoader.GetInstance().GetDefaultIniString("VNShare", "ContentURL", string.Empty);
            shareInfo.ralvilor_share_caption = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_SHARE_TITLE);
            shareInfo.ralvilor_share_local_picture_url = GetLastSavePngPath();
            shareInfo.ralvilor_share_web_picture_url = DataLoader.GetInstance().GetDefaultIniString("VNShare", "ImageURL", string.Empty);
            shareInfo.ralvilor_share_description = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_INVITE_FRIEND_MESSAGE);
            // Ids other than 101 and 102 fill the fields but start no VN share.
            if (id == 102)
            {
                VNChannelLogic.Instance.VNShareFBLink(shareInfo);
            }
            else if (id == 101)
            {
                VNChannelLogic.Instance.VNZLShareFeed(shareInfo);
            }
        }
    }

    public void FBShareCallBack(bool isSuccess)
    {
        if (isSuccess)
        {
            this.SendCSRalvilorShareSucc();
            ClientLog.Instance.LogEx("facebook share callBackSuccess");
        }
        else
        {
            // Clears the trigger and daily state on failure, so the next success is not reported
            // as a triggered or daily share.
            m_ralvilorShareTriggerID = 0;
            m_ralvilorDailyShareType = RalvilorDailyShareType.None;
            ClientLog.Instance.Log("facebook share fail");
        }
    }

    public void Recveive_RalvilorShareTriggerEvent(TBase msg)
    {
        // A direct cast: a null message returns early, and a message of another type makes the
        // cast throw.
        SCRalvilorTriggerShare triggerMsg = (SCRalvilorTriggerShare)msg;
        if (triggerMsg == null)
        {
            return;
        }
        // Both ids stay stored until a success report or failure callback clears the trigger id.
        // GetRalvilorShareImageUrl reads the image id.
        this.m_ralvilorShareTriggerID = triggerMsg.ShareId;
        this.m_ralvilorShareImgID = triggerMsg.ImageId;
        EventMgr.Instance.FireEvent(EEventType.PublicUI_ShareUIInit, (SCRalvilorTriggerShare)msg);
    }

    public void SendCSRalvilorShareSucc()
    {
        // Priority is trigger id, then daily type, then a plain click message. Only one message or
        // FBMgr call is made per success.
        if (this.m_ralvilorShareTriggerID > 0)
        {
            CSRalvilorShareSucc succMsg = new CSRalvilorShareSucc();
            succMsg.ShareId = this.m_ralvilorShareTriggerID;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(succMsg);
        }
        else if (m_ralvilorDailyShareType != RalvilorDailyShareType.None)
        {
            if (m_ralvilorDailyShareType == RalvilorDailyShareType.Facebook)
            {
                FBMgr.GetInstance().OnShare(SDKShareType.FACEBOOK);
            }
            else if (m_ralvilorDailyShareType == RalvilorDailyShareType.Line)
            {
                FBMgr.GetInstance().OnShare(SDKShareType.LINE);
            }

            m_ralvilorDailyShareType = RalvilorDailyShareType.None;
        }
        else
        {
            CSClickShareButtonMsg clickMsg = new CSClickShareButtonMsg();
            clickMsg.ShareType = this.m_shareType;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(clickMsg);
            this.fbCurrentShareInfo = null;
        }
        // Cleared on every branch, so each server trigger is reported at most once.
        this.m_ralvilorShareTriggerID = 0;
    }
}
