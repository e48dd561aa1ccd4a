/*
 * Drives the photo album window's lifecycle. On init it binds the UI data, hides the photo detail
 * panel, swaps the shared return handler for one that closes the album, records a background
 * position, loads the user's like/hate records and registers a report callback. OnDestroyUI
 * removes the event handler, restores the saved return handler and releases the like/hate records,
 * so init and destroy must come in pairs. While the window is open, a detail-panel event sets the
 * panel and the detail script's widget to opposite visibility.
 */
using UnityEngine;

public class GUIPhotoAlbum : GUIBase
{
    /// <summary>
    /// Return handler that was in place before this window opened; OnInitMainUI saves it and
    /// OnDestroyUI restores it, so closing the album hands the shared handler back.
    /// </summary>
    private PublicUIMgr.Return m_LastReturnFunc;

    private Vector3 vShowBackgroundPos;

    private PhotoAlbum_UIData m_uiData = new PhotoAlbum_UIData();
    public PhotoAlbumDetailPanel photoAlbumDetailPanel
    {
        get
        {
            if (m_uiData != null)
                return m_uiData.photoAlbumDetailPanelScritp;
            return null;
        }
    }

    public override void OnInitMainUI()
    {
        AddEvent();
        m_uiData.Init(m_UIObject);
        m_uiData.photoDetailPanelGO_Active = false;
        // Must run before SetPublicUIParam below; in the other order the album's own CloseUI would
        // be saved, and destroy would reinstall it instead of the previous handler.
        m_LastReturnFunc = PublicUIMgr.Instance.FunReturn;
        PublicUIMgr.Instance.SetPublicUIParam(new PublicUIMgr.Return(PhotoAlbumMgr.Instance.CloseUI));

        GameObject main = NGUITools.FindChild(m_UIObject, "Main");
        vShowBackgroundPos = main.transform.localPosition;
        // The background sits 100 units further along z than the Main child; for example, a Main
        // at local z 0 gives a background z of 100.
        vShowBackgroundPos.z += 100;

        //加载用户的点赞/点踩记录
        PhotoAlbumMgr.Instance.photoAlbumLikeHateRecord.LoadSelfLikeHateRecord();

        MonoToScript.GetInstance().RegisterFunction("GUIPhotoAlbum.OnClickReport", OnClickReport);
    }

    public override void OnInitMainUIResources()
    {
        PhotoAlbumMgr.Instance.OnUIInit();
    }

    void OnClickReport(MonoToScriptBase MonoParam)
    {
        if (MonoParam != null)
        {
            int nType = 1; //XTD_PHOTO_ALBUM

            GUIReport.InitFromPhotoAlbumUI(nType, PhotoAlbumMgr.Instance.CharId,
                PhotoAlbumMgr.Instance.PhotoAlbumInfoList);

            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ReportUI,
                GUIBase.EUIShowType.PopChild);
        }
    }

    public override void OnFocus(object obj)
    { }

    public override bool OnSystemKeyReturn()
    {
        PhotoAlbumMgr.Instance.CloseUI();
        // Returns true after asking the manager to close the album.
        return true;
    }

    public override void OnDestroyUI()
    {
        RemoveEvent();
        PublicUIMgr.Instance.SetPublicUIParam(m_LastReturnFunc);
        PhotoAlbumMgr.Instance.photoAlbumLikeHateRecord.ReleaseSelfLikeHateRecord();
    }

    void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.PhotoAlbum_ShowPhotoDetailPanel, OnShowPhotoDetailPanel);
    }

    void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.PhotoAlbum_ShowPhotoDetailPanel, OnShowPhotoDetailPanel);
    }

    void OnShowPhotoDetailPanel(object param)
    {
        // The event payload must be a boxed bool, or the cast throws; the detail script's widget
        // is shown only while the detail panel is inactive, and the other way round.
        bool bIsActive = (bool)param;
        m_uiData.photoDetailPanelGO_Active = bIsActive;
        if (m_uiData.photoAlbumDetailPanelScritp != null)
            m_uiData.photoAlbumDetailPanelScritp.showWidget = !bIsActive;
    }

    public override Vector3 showBackgroundPos { get { return vShowBackgroundPos; } }
}
