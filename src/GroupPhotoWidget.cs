/*
 * Runs the photo section of a business card, which has three thumbnail slots. SetUIData binds each
 * slot to its texture, award tip and event object, then subscribes UpdatePhotoList. ShowDetail
 * either fires a local refresh or queries the album for the shown character, and UpdatePhotoList
 * reads the album manager's list to fill the slots. Thumbnails load through UserHeadIconWidget,
 * and each slot keeps its previous loader until the new texture is on screen, when DelayShowWidget
 * releases it. OnDestroy unsubscribes and releases the loaders of every slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

[AddComponentMenu("welroro/BusinessCard/GroupPhotoWidget")]
public class GroupPhotoWidget : MonoBehaviour
{
    /// <summary>
    /// Per-slot state: headIconWidget is the current loader, and lastHeadIconWidget is the one it
    /// replaced, which is kept until the new texture is shown.
    /// </summary>
    private class PlayerPhotoSummary
    {
        public UITexture texWidget;
        public GameObject objReward;
        public UserHeadIconWidget headIconWidget;
        public UserHeadIconWidget lastHeadIconWidget;
        public MonoToScriptNoParamEvent monoEvt;

        public void Destory()
        {
            // Releases both loaders, because a slot can be torn down between a swap and
            // DelayShowWidget.
            UserHeadIconWidget.ReleaseUserHeadIconWidget(lastHeadIconWidget);

            UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
            texWidget = null;
            objReward = null;

            monoEvt = null;
        }
    }

    private UIPanel panel;
    private BusinessCardUIData m_uiData;

    private long queryCharId;
    private bool isQueried;

    private List<PlayerPhotoSummary> listPlayerPhotoSummary = new List<PlayerPhotoSummary>();

    /// <summary>
    /// Write-only: the value goes to the like-count label as text and is dropped before SetUIData.
    /// </summary>
    public int praise
    {
        set
        {
            if (null != m_uiData)
                m_uiData.photoLikeCountLabel_Text = value.ToString();
        }
    }

    public bool showSelfPhotoTip
    {
        set
        {
            bool bShow = value;
            // The list shows when the flag is set or the album has any photo. The no-photo tip
            // shows only when neither holds, for example with the flag false and zero photos.
            bool HasPhoto = PhotoAlbumMgr.Instance.PhotoCount > 0;

            if (null != m_uiData)
            {
                m_uiData.noPhotoTips_Active = !bShow && !HasPhoto;
                m_uiData.photoListGO_Active = bShow || HasPhoto ? true : false;
            }
        }
    }

    void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_ShowPhotoList, UpdatePhotoList);

        foreach(PlayerPhotoSummary summary in listPlayerPhotoSummary)
        {
            summary.Destory();
        }
        listPlayerPhotoSummary.Clear();
    }

    public void SetUIData(BusinessCardUIData UIData)
    {
        if (UIData == null)
            return;

        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_ShowPhotoList, UpdatePhotoList);

        m_uiData = UIData;

        m_uiData.photoLikeCountLabel_Text = string.Empty;

        if (null != m_uiData.photoGroupTitleLabel)
            m_uiData.photoGroupTitleLabel.MsgId = BusinessCardMgr.Instance.isSelf ? 36107 : 36163;

        // Slots 1 to 3 are created even if some of their UI references are null, so the list holds
        // an entry per slot, which ShowDetail relies on when it reads index 0.
        for (int i = 1; i <= 3; i++)
        {
            PlayerPhotoSummary sum = new PlayerPhotoSummary();
            if (1 == i)
            {
                sum.texWidget = m_uiData.photo1Texture;
                sum.objReward = m_uiData.photo1AwardTips;
                sum.monoEvt = m_uiData.photo1MonoEvt;
            }
            else if(2 == i)
            {
                sum.texWidget = m_uiData.photo2Texture;
                sum.objReward = m_uiData.photo2AwardTips;
                sum.monoEvt = m_uiData.photo2MonoEvt;
            }
            else if (3 == i)
            {
                sum.texWidget = m_uiData.photo3Texture;
                sum.objReward = m_uiData.photo3AwardTips;
                sum.monoEvt = m_uiData.photo3MonoEvt;
            }
            listPlayerPhotoSummary.Add(sum);
        }

        m_uiData.photoListGO_Active = false;
    }

    public void ShowDetail(long charId)
    {
        if (isQueried && queryCharId == charId)
            return;

        // A non-null m_uiData also means SetUIData has already created the slots.
        if (null == m_uiData || null == m_uiData.subPanel_UIPanel)
            return;

        // Skips the request while neither the like label nor the first thumbnail is visible in the
        // sub-panel. queryCharId is not updated on this path, so a later call can still query.
        if (!m_uiData.subPanel_UIPanel.IsVisible(m_uiData.photoLikeCountLabel) &&
            !m_uiData.subPanel_UIPanel.IsVisible(listPlayerPhotoSummary[0].texWidget))
            return;

        queryCharId = charId;
        // When the album manager already holds this character, a refresh event is fired instead of
        // a query.
        if (charId == PhotoAlbumMgr.Instance.CharId)
        {
            EventMgr.Instance.FireEvent(EEventType.PhotoAlbum_RefreshPhotoList, null);
            return;
        }

        // Asks for photos from offset 0, one per slot.
        PhotoAlbumMgr.Instance.QueryPhotoAlbum(charId, 0, listPlayerPhotoSummary.Count);
    }

    private void UpdatePhotoList(object param)
    {
        // The param is not read; the data comes from the album manager's current list.
        isQueried = true;

        List<Picture> list = PhotoAlbumMgr.Instance.PhotoAlbumInfoList;
        if (list == null)
            list = new List<Picture>();

        int count = list.Count;
        bool HasPhoto = count > 0;
        bool bDisplayAwardTip = BusinessCardMgr.Instance.isSelf;

        if (null != m_uiData)
        {
            // On the viewer's own card the list stays visible even when it is empty, so the award
            // tips in empty slots can be seen.
            m_uiData.noPhotoTips_Active = !HasPhoto && !bDisplayAwardTip;
            m_uiData.photoListGO_Active = HasPhoto || bDisplayAwardTip ? true : false;
        }

        for (int i = 0, length = listPlayerPhotoSummary.Count; i < length; i++)
        {
            PlayerPhotoSummary sum = listPlayerPhotoSummary[i];
            if (null == sum)
                continue;

            Picture pic = null;
            if (i < list.Count)
                pic = list[i];

            if (null != sum.objReward)
                sum.objReward.SetActive(pic != null ? false : bDisplayAwardTip);

            if (null != sum.monoEvt)
                sum.monoEvt.SetProgramParam1(pic);

            if (null != pic)
            {
                // The old loader is kept rather than released, so its image stays until the
                // replacement is shown; DelayShowWidget frees it.
                sum.lastHeadIconWidget = sum.headIconWidget;

                sum.headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(sum.headIconWidget, pic.Thumbnails, sum.texWidget, OnLoadCallBack, true);
            }
            else
            {
                // Empty slot: hide the texture and free the loader at once.
                if (null != sum.texWidget)
                    sum.texWidget.gameObject.SetActive(false);

                UserHeadIconWidget.ReleaseUserHeadIconWidget(sum.headIconWidget);
                sum.headIconWidget = null;
            }
        }
    }

    void OnLoadCallBack(UITexture texWidget, Texture2D tex2D, Texture2D tex2DAlpha)
    {
        if (null != texWidget)
        {
            if (null != tex2D)
            {
                // Picks the shader variant by whether a separate alpha texture came with the
                // image.
                texWidget.shader = Shader.Find(GlobalFunction.GetUITextureShader(null != tex2DAlpha));
                texWidget.mainTexture = tex2D;
                texWidget.mainTextureAlpha = tex2DAlpha;
                texWidget.MarkAsChanged();
            }

            // The texture is hidden even when tex2D is null, and the queued DelayShowWidget event
            // shows it again.
            texWidget.gameObject.SetActive(false);

            // 此处是为了保证按时序不会和上一张复用的WidgetTexture重叠
            EventMgr.Instance.PushEvent(DelayShowWidget, texWidget);
        }
    }

    void DelayShowWidget(object param)
    {
        UITexture texWidget = (UITexture)param;
        if (null != texWidget)
        {
            texWidget.gameObject.SetActive(true);
        }

        if (null == listPlayerPhotoSummary)
            return;

        for (int i = 0; i < listPlayerPhotoSummary.Count; i++)
        {
            PlayerPhotoSummary sum = listPlayerPhotoSummary[i];
            if (null == sum)
                continue;

            // Finds the slot that owns this texture and frees the loader it replaced, now that the
            // new image is visible.
            if (texWidget == sum.texWidget)
            {
                UserHeadIconWidget.ReleaseUserHeadIconWidget(sum.lastHeadIconWidget);
                sum.lastHeadIconWidget = null;
            }
        }
    }
}
