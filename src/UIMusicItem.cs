/*
 * Wraps one music list entry object. The constructor caches its child widgets and parks the item
 * hidden under a far object. ShowObj moves it between that far object and the list parent, and
 * SetInfo fills the widgets from a MusicListTabLine using the current mode and difficulty from
 * SelectMuscMgr. Two flags track state: m_bShow for the whole item and m_bGroupShow for its Group
 * child. Both show paths return early when the requested state already matches the flag, so the
 * flags must agree with the objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIMusicItem
{
    private MusicListTabLine m_MusicData = null;
    private GameObject m_objItem = null;

    private GameObject m_objNew = null;
    private GameObject m_objLock = null;
    private UIGrid m_StarGrid;

    UILabel m_MusicNameLabel;
    
    UILabel m_SingerNameLabel;

    UITexture m_CoverSprite;

    GameObject m_Back;

    SelectMusicEvent m_Event;
    UILabel m_BMPLabel;
    GameObject m_LockObj;

    UIFilledSprite m_DifficultSprite;

    List<GameObject> m_lstStar = new List<GameObject>();

    GameObject m_objFar = null;
    GameObject m_objItemParent = null;

    bool m_bShow = false;


    GameObject m_objGroup = null;

    UILabel m_MaxScoreLabel;

    UITabcrtlContents m_TabContent;

    bool m_bGroupShow = false;
    public UIMusicItem(GameObject objItem, GameObject objFar, GameObject objItemParent)
    {
        m_objItem = objItem;
        m_objFar = objFar;
        m_objItemParent = objItemParent;
        // The item comes in shown under its parent.
        m_bShow = true;
        // Both flags start true so the hide call at the end of the constructor is not skipped by
        // the equality guards in ShowObj and CheckShow.
        m_bGroupShow = true;

        m_objGroup = NGUITools.FindChild(objItem, "Group");
        m_objNew = NGUITools.FindChild(objItem, "Group/New");
        m_objLock = NGUITools.FindChild(objItem, "Group/Lock");
        m_LockObj = NGUITools.FindChild(objItem, "Group/LockObj");
        m_Back = NGUITools.FindChild(objItem, "Group/Back");
        m_StarGrid = NGUITools.FindChildComponent<UIGrid>(objItem, "Group/StarGrid");
        m_MusicNameLabel = NGUITools.FindChildComponent<UILabel>(objItem, "Group/MusicName");
        m_SingerNameLabel = NGUITools.FindChildComponent<UILabel>(objItem, "Group/SingerName");
        m_BMPLabel = NGUITools.FindChildComponent<UILabel>(objItem, "Group/BPM");
        m_MaxScoreLabel = NGUITools.FindChildComponent<UILabel>(objItem, "Group/MaxScore");
        m_CoverSprite = NGUITools.FindChildComponent<UITexture>(objItem, "Group/Cover");
        m_DifficultSprite = NGUITools.FindChildComponent<UIFilledSprite>(objItem, "Group/DifficultProgress/Foreground");
        if (null != objItem)
        {
            m_Event = objItem.GetComponent<SelectMusicEvent>();
            m_TabContent = objItem.GetComponent<UITabcrtlContents>();
        }

        // Parked under the far object until a list shows it.
        ShowObj(false, true);
    }

    public bool isGroupShow
    {
        get
        {
            return m_bGroupShow;
        }
    }

    /// <summary>
    /// Toggles only the Group child; the flag is updated even when that child was not found.
    /// </summary>
    public void CheckShow(bool bShow)
    {
        if (m_bGroupShow == bShow)
            return;

        m_bGroupShow = bShow;
        if (null == m_objGroup)
            return;

        m_objGroup.SetActive(bShow);
    }
        /// <summary>
        /// Does nothing when the state already matches, so a repeated call does not reparent.
        /// Showing activates the group and the item before reparenting under the list parent.
        /// Hiding reparents under the far object before deactivating. Both paths reset local scale
        /// to one and position to zero.
        /// </summary>
        public void ShowObj(bool bShow, bool bChangeParent)
        {
            if (null == m_objItem)
                return;

            if (m_bShow == bShow)
                return;

            m_bShow = bShow;
            if (bShow)
            {

                CheckShow(true);
                m_objItem.SetActive(true);

                 if (bChangeParent)
                 {
                     m_objItem.transform.parent = m_objItemParent.transform;
                     m_objItem.transform.localScale = Vector3.one;
                     m_objItem.transform.localPosition = Vector3.zero;
                 }
            }
            else
            {
                if (bChangeParent)
                {
                    m_objItem.transform.parent = m_objFar.transform;
                    m_objItem.transform.localScale = Vector3.one;
                    m_objItem.transform.localPosition = Vector3.zero;
                }

                m_objItem.SetActive(false);
                CheckShow(false);
            }
            
        }


    /// <summary>
    /// MusicData must not be null, since it is read straight away. The star level follows the
    /// manager's current mode and difficulty, so calling again after a difficulty change refreshes
    /// it. The max score label keeps its old text when no extra data exists for the id, and the
    /// lock object is always cleared at the end.
    /// </summary>
    public void SetInfo(MusicListTabLine MusicData, bool bNeedunlock)
    {
        m_MusicData = MusicData;
        EventData = m_MusicData;

        int nLev = m_MusicData.GetStarLev(SelectMuscMgr.Instance.MusicMode, SelectMuscMgr.Instance.MusicDifficulty);
        SetMusicStar(nLev);
        MusicName = m_MusicData.M_szName;
        SingerName = m_MusicData.M_szSinger;

        MusicExtraData pMusicExtraData = SelectMuscMgr.Instance.GetMusicExtraData(m_MusicData.M_wId);
        if (pMusicExtraData != null && null != m_MaxScoreLabel)
        {
            m_MaxScoreLabel.text = pMusicExtraData.GetMaxScore(SelectMuscMgr.Instance.MusicDifficulty).ToString();

        }
        MusicCoverLoader.Instance.LoadCover(MusicData.M_szCover, m_CoverSprite, null, null);

        ShowNew(m_MusicData.M_bNewFlag);
        ShowLockSprite(bNeedunlock);
        BPM = m_MusicData.M_szDisplayBPM;

        SetLock(false);
    }

    public void SetLock(bool bLock)
    {
        if (null == m_LockObj)
            return;

        m_LockObj.SetActive(bLock);
    }

    /// <summary>
    /// Hides the item and moves it back under the far object.
    /// </summary>
    public void Destory()
    {
        if (null != m_objItem)
            ShowObj(false, true);
    }


    public MusicListTabLine MusicData
    {
        get
        {
            return m_MusicData;
        }
    }

    /// <summary>
    /// Gives 65535 when no data has been set.
    /// </summary>
    public ushort MusicID
    {
        get
        {
            if (m_MusicData == null)
                return 65535;

            return (ushort)m_MusicData.M_wId;
        }
    }

    public GameObject objItem
    {
        get
        {
            return m_objItem;
        }
    }

    /// <summary>
    /// Returns null when the item has no UITabcrtlContents.
    /// </summary>
    public GameObject GetTabContentObject()
    {
        if (null != m_TabContent)
            return m_TabContent.gameObject;

        return null;
    }

    string BPM
    {
        set
        {
            if (null == m_BMPLabel)
                return;

            // Prefixes the label, so a value of 120 shows as BPM:120.
            m_BMPLabel.text = "BPM:" +value;
        }
    }

    MusicListTabLine EventData
    {
        set
        {
            if (null != m_Event)
                m_Event.MusicData = value;
        }
    }

    /// <summary>
    /// Fills the difficulty bar in tenths: a level of 7 gives a fill of 0.7, and 10 fills it
    /// completely.
    /// </summary>
    void SetMusicStar(int nLev)
    {
        if (null != m_DifficultSprite)
        {
            m_DifficultSprite.fillAmount = nLev / 10f;
        }
        
    }

    /// <summary>
    /// Empty or null names are skipped, leaving the label's previous text.
    /// </summary>
    string MusicName
    {
        set
        {
            if (null == m_MusicNameLabel)
                return;

            if (string.IsNullOrEmpty(value))
                return;

            m_MusicNameLabel.text = value;
        }
    }

    /// <summary>
    /// Follows the same rule as MusicName: empty values keep the previous label text.
    /// </summary>
    string SingerName
    {
        set
        {
            if (null == m_SingerNameLabel)
                return;

            if (string.IsNullOrEmpty(value))
                return;

            m_SingerNameLabel.text = value;
        }
    }

    public GameObject CoverObj
    {
        get
        {
            if (m_CoverSprite == null)
                return null;
            return m_CoverSprite.gameObject;
        }
    }

    void ShowNew(bool bShow)
    {
        if (null == m_objNew)
            return;

        m_objNew.SetActive(bShow);
    }

    /// <summary>
    /// The lock shows only when unlocking is needed and the id is not 10. It reads m_MusicData, so
    /// SetInfo must store the data before calling it.
    /// </summary>
    void ShowLockSprite(bool bShowUnlock)
    {
        if(null == m_objLock)
            return;

        if (!bShowUnlock)
        {
            m_objLock.SetActive(false);
            return;
        }

        if (m_MusicData.M_wId == 10)//该曲目先直接解锁
        {
            m_objLock.SetActive(false);
            return;
        }

        m_objLock.SetActive(true);

        
    }



}
