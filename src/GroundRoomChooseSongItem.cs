/*
 * Drives one song entry in a song grid. SetMusicData fills the bound widgets from a
 * MusicListTabLine, asking SelectMuscMgr for best rank, tag and favourite state, and
 * AssetDownloader for download progress and whether the file is local. The cover is requested from
 * MusicCoverLoader, and its name is kept in m_LoadCoverName so ClearToInit and Destroy can release
 * it later. InitOtherUI must run first: until it builds m_uiData, the methods that touch widgets
 * return without effect. ClearToInit blanks the entry and marks it as initial, and SetMusicData
 * clears that mark.
 */
using UnityEngine;

public class GroundRoomChooseSongItem : UIGridItem
{
    private ChooseSongItem_UIData m_uiData = null;
    private MusicListTabLine m_MusicData = null;
    // 在横条中的编号
    private int m_iListindex = 0;
    /// <summary>
    /// Name of the cover last requested from MusicCoverLoader; null or empty means there is no
    /// cover to release.
    /// </summary>
    private string m_LoadCoverName = null;
    /// <summary>
    /// Set by ClearToInit so that repeated calls do nothing until SetMusicData puts real data back.
    /// </summary>
    private bool m_bIsInitState = false;

    #region music copy only
    public void SetSongLoadingVisible(bool value)
    {
        if (m_uiData == null)
        {
            return;
        }

        m_uiData.MusicCopyLoading_Active = value;
    }

    public void SetDownloadGroudVisible(bool value)
    {
        if (m_uiData == null)
        {
            return;
        }

        // Showing the group first sets the bar to 100% and hiding it resets it to 0%, before the
        // visibility is applied.
        if (value == true)
        {
            SetDownLoadProgress(1.0f);
        }
        else
        {
            SetDownLoadProgress(0.0f);
        }

        m_uiData.MusicCopyDownGroup_Active = value;
    }

    public void SetDownLoadProgress(float fProgress)
    {
        if (m_uiData == null)
        {
            return;
        }

        // The fill is inverted, so the overlay shrinks as the download advances, and the label
        // truncates. For example, 0.375 gives a fill of 0.625 and "37%".
        m_uiData.MusicCopyDownProgress_fillAmount = 1.0f - fProgress;
        m_uiData.MusicCopyDownLabel_Text = ((int)(fProgress * 100.0f)).ToString() + "%";
    }

    public void SetDownloadTagVisible(bool value)
    {
        if (m_uiData == null)
        {
            return;
        }

        m_uiData.MusicCopyDownTag_Active = value;
    }

    public void SetFavoriteTagVisible(bool value)
    {
        if (m_uiData == null)
        {
            return;
        }

        // The heart stays visible either way; only the sprite switches between grey and coloured.
        m_uiData.MusicCopyFavorite_Active = true;
        m_uiData.MusicCopyFavorite_spriteName = value == false ? "Common-HeartGray" : "Common-HeartColor";
    }

    public void SetType(EMusicTag eType)
    {
        if (m_uiData == null)
        {
            return;
        }

        // Only Hot and New get a tag sprite; any other tag hides the tag.
        switch (eType)
        {
            case EMusicTag.Hot:
                m_uiData.MusicCopyTag_Active = true;
                m_uiData.MusicCopyTag_spriteName = "Common-TagHot001";
                break;
            case EMusicTag.New:
                m_uiData.MusicCopyTag_Active = true;
                m_uiData.MusicCopyTag_spriteName = "Common-TagNew001";
                break;
            default:
                m_uiData.MusicCopyTag_Active = false;
                break;
        }
    }

    public void SetGrade(EScoreRank eRank)
    {
        if (m_uiData == null)
        {
            return;
        }

        GUISelMusic selMusicUI = DynamicUI.GetInstance().SelectMusciUI;

        // Returns quietly when the song selection UI is not present.
        if (selMusicUI == null)
        {
            return;
        }

        UILabel lbRank = selMusicUI.GetGradeCopyLabel(eRank);
    }

    public GameObject MusicCopyClickObject
    {
        get
        {
            if (m_uiData != null)
            {
                return m_uiData.MusicCopyClickObject;
            }

            return null;
        }
    }
    #endregion

    public int GetListIndex()
    {
        return m_iListindex;
    }

    public bool IsInitState()
    {
        return m_bIsInitState;
    }

    public MusicListTabLine musicData
    {
        get
        {
            return m_MusicData;
        }
    }


    public void SetSelectBgEnabled(bool isEnable)
    {
        // Does nothing when the item has no selection-background control.
        if (m_uiData != null && m_uiData.MusicSelectBackCtrl != null)
        {
            if (isEnable == true)
            {
                m_uiData.MusicSelectBackCtrl.OnSelectTabButton(null);
            }
            else
            {
                m_uiData.MusicSelectBackCtrl.OnDeselectTabButton(null);
            }
        }
    }

    protected override void InitOtherUI()
    {
        // Builds the widget bindings from m_itemGO; every method here that touches widgets depends
        // on this having run.
        m_uiData = new ChooseSongItem_UIData();
        m_uiData.Init(m_itemGO);
    }

    public void SetMusicData(MusicListTabLine _MusicData, EMusicType eType = EMusicType.All)
    {
        if (_MusicData == null || m_itemGO == null || m_uiData == null)
        {
            return;
        }

        m_MusicData = _MusicData;
        m_bIsInitState = false;

        EScoreRank bestRank = SelectMuscMgr.Instance.GetMusicBestRank(m_MusicData.M_wId);
        EMusicTag eTag = SelectMuscMgr.Instance.GetMusciTag(eType, m_MusicData);

        float fDownLoading = AssetDownloader.GetInstance().GetDownloadProgress(m_MusicData.M_PrefabsName);
        // A negative progress means no download is running; the tag then shows unless the file is
        // already local. For example, progress -1 with no local file hides the group, sets the bar
        // to 0% and shows the tag, while progress 0.4 shows the group at 40% with no tag.
        bool bIsDownload = fDownLoading < 0 ? true : false;

        if (AssetDownloader.GetInstance().IsFileExistLocal(m_MusicData.M_PrefabsName, EAssetType.ASSET_MUSIC) == true)
        {
            bIsDownload = false;
        }

        SetVisible(true);
        // The loading marker is shown only when a cover load starts, and stays up until
        // CoverLoadedCallback runs.

        SetDownloadGroudVisible(fDownLoading >= 0);
        SetDownLoadProgress(Mathf.Max(fDownLoading, 0));
        SetDownloadTagVisible(bIsDownload);
        SetFavoriteTagVisible(SelectMuscMgr.Instance.IsFavoriteMusic(m_MusicData.M_wId));

        SetType(eTag);
        SetGrade(bestRank);

        m_uiData.MusicCopyMusicName_Text = m_MusicData.M_szName;
        m_uiData.MusicCopyMusicBPM_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SELECT_MUSIC_BPM) + m_MusicData.M_szDisplayBPM;

        // The cover is reloaded only when its name differs from the last request, so refreshing
        // the same song keeps the loaded texture. Any previously held cover is released before the
        // new request is made.
        if (null != m_uiData.MusicCopyCover && m_MusicData.M_szCover != m_LoadCoverName)
        {
            if (!string.IsNullOrEmpty(m_LoadCoverName))
            {
                MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, m_uiData.MusicCopyCover);
            }

            m_LoadCoverName = m_MusicData.M_szCover;
            SetSongLoadingVisible(true);
            MusicCoverLoader.Instance.LoadCover(m_LoadCoverName, m_uiData.MusicCopyCover, CoverLoadedCallback, null);
        }

        // Each click handler gets this song as its parameter, so it acts on the song currently
        // shown in the entry.
        if (null != m_uiData.MusicCopyEvent)
        {
            m_uiData.MusicCopyEvent.SetProgramParam1(m_MusicData);
        }

        if (null != m_uiData.MusicCopyFavoriteEvent)
        {
            m_uiData.MusicCopyFavoriteEvent.SetProgramParam1(m_MusicData);
        }

        if (null != m_uiData.MusicCopyDownloadEvent)
        {
            m_uiData.MusicCopyDownloadEvent.SetProgramParam1(m_MusicData);
        }

        m_uiData.MusicCopyInfoBack_Active = true;
    }

    void CoverLoadedCallback()
    {
        SetSongLoadingVisible(false);
    }

    public void SetIndexNameForGridSort(int iIndex)
    {
        // Skipping an equal index avoids renaming the object once it already carries its prefix.
        if (m_iListindex == iIndex && (m_itemGO == null || m_itemGO.name == iIndex.ToString("D4") + "MusicCopy"))
        {
            return;
        }
        m_iListindex = iIndex;
        if (null != m_itemGO)
        {
            // Four-digit zero padding keeps the names in index order when they are sorted as text:
            // index 7 becomes "0007MusicCopy", which sorts before "0012MusicCopy".
            m_itemGO.name = iIndex.ToString("D4") + "MusicCopy";
        }
    }

    public void ClearToInit()
    {
        if (m_bIsInitState == true)
        {
            return;
        }

        if (m_uiData == null)
        {
            return;
        }

        // Releasing the cover and emptying the name makes the next SetMusicData load its cover
        // afresh, even for the same song.
        if (!string.IsNullOrEmpty(m_LoadCoverName))
        {
            MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, m_uiData.MusicCopyCover);
            m_LoadCoverName = string.Empty;
        }

        m_bIsInitState = true;

        m_uiData.MusicCopyMusicName_Text = string.Empty;
        m_uiData.MusicCopyMusicBPM_Text = string.Empty;

        // The loading marker stays up while the entry is blank.
        SetSongLoadingVisible(true);

        SetDownloadGroudVisible(false);
        SetDownloadTagVisible(false);
        SetFavoriteTagVisible(false);
    }

    public override void Destroy()
    {
        // Releases the held cover before the base teardown runs.
        if (!string.IsNullOrEmpty(m_LoadCoverName) && m_uiData != null)
        {
            MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, m_uiData.MusicCopyCover);
            m_LoadCoverName = string.Empty;
        }

        base.Destroy();
    }
}
