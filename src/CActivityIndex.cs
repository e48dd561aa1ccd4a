/*
 * Wraps one activity entry in the UI. Init binds named pieces of an instantiated prefab to fields,
 * and activity updates are passed on to an optional CActivityMain. While a detail view is open, a
 * repeating timer keeps asking ActivityMgr for that activity's details. The expected order is to
 * call Init and the setters first, then UpdateDetailInfo, which starts the timer.
 * DeleteActivityMain tears down the main view and its children, releases the prefab asset and
 * stops the timer.
 */
using UnityEngine;

public class CActivityIndex
{
	CActivityMain m_ActivityMain  = null;
    string m_szAssetName = string.Empty;
    int m_iSelfActivityID = 0;  //自己的活动id
    /// <summary>
    /// Holds -1 while no timer is registered; EndTickSendMessage relies on this to avoid
    /// unregistering twice.
    /// </summary>
    int m_iTickHandleID = -1;
	#region ExportFields

    /// <summary>
    /// Each name string must equal a VariableName exported in the prefab, or Init leaves the
    /// matching field unbound.
    /// </summary>
    string mActivityMainEvent_Name = "ActivityMainEvent";
    private MonoToScriptNoParamEvent _mActivityMainEvent = null;

    string mActivityMainHotTag_Name = "ActivityMainHotTag";
    private GameObject _mActivityMainHotTag = null;

    string mActivityMainIcon_Name = "ActivityMainIcon";
    private UISlicedSprite _mActivityMainIcon = null;

    string mActivityMainIconCopy_Name = "ActivityMainIconCopy";
    private GameObject _mActivityMainIconCopy = null;

    string mActivityMainNewNotice_Name = "NewNotice";
    private GameObject _mActivityMainNewNotice = null;

    string mActivityMainNewTag_Name = "TypeNew";
    private GameObject _mActivityMainNewTag = null;
	#endregion //ExportFields
    public void SetSelfActivityID(int iActivityID)
    {
        m_iSelfActivityID = iActivityID;
    }

    public void SetActivityMain(CActivityMain pActivityMain)
    {
        // A null argument is ignored, so only DeleteActivityMain can clear an existing main view.
        if (pActivityMain != null)
        {
            m_ActivityMain = pActivityMain;
        }
    }

    public void SetAssetName(string szAssetName)
    {
        // Null or empty names are ignored, which keeps a previously set asset name.
        if (!string.IsNullOrEmpty(szAssetName))
        {
            m_szAssetName = szAssetName;
        }
    }

    public void UpdateDetailInfo(int iActivityID)
    {
        if (m_ActivityMain != null)
        {
            m_ActivityMain.UpdateDetailInfo(iActivityID);

            // The polling timer starts only when a main view exists to receive the replies.
            StartTickSendMessage();
        }
    }

    public void UpdateProcessInfo(int iActivityID, int iTargetID)
    {
        if (m_ActivityMain != null)
        {
            m_ActivityMain.UpdateProcessInfo(iActivityID, iTargetID);
        }
    }

    public void UpdateGetPrizeSucc(int iTargetID)
    {
        if (m_ActivityMain != null)
        {
            m_ActivityMain.UpdateGetPrizeSucc(iTargetID);
        }
    }

    public void DeleteActivityMain()
    {
        // Child activities are deleted before the main view itself is deleted and dropped.
        if (m_ActivityMain != null)
        {
            m_ActivityMain.DeleteAllChildActivity();
        }

        if (m_ActivityMain != null)
        {
            m_ActivityMain.Delete();
            m_ActivityMain = null;
        }

        //删除prefab资源
        if (!string.IsNullOrEmpty(m_szAssetName))
        {
            // The asset name is cleared afterward, so a second DeleteActivityMain call skips the
            // release.
            UIAssetManager.GetInstance().DeleteAsset(m_szAssetName, true);
            m_szAssetName = string.Empty;
        }
        
        // Stops polling so the timer no longer sends requests once the view is gone.
        EndTickSendMessage();
    }

    private void TickSendCSGetActivityDetailMsg(object pObj)
    {
        // Requests details for the ID stored by SetSelfActivityID, not the ID passed to
        // UpdateDetailInfo, so that ID must be set before polling starts.
        ActivityMgr.GetInstance().Send_CSGetActivityDetailMsg(m_iSelfActivityID);
    }

    private void StartTickSendMessage()
    {
        // Clears any earlier registration first, so repeated UpdateDetailInfo calls replace the
        // timer instead of stacking several.
        EndTickSendMessage();

        m_iTickHandleID = TimeMgr.Instance.register(1L, 60f, new HandleEvent(TickSendCSGetActivityDetailMsg), false);
    }

    private void EndTickSendMessage()
    {
        if (m_iTickHandleID != -1)
        {
            TimeMgr.Instance.unRegister(m_iTickHandleID);
            m_iTickHandleID = -1;
        }
    }


	#region ExportMethod

    /// <summary>
    /// Each export getter falls back to an object from DefaultUIData when its field is unbound, so
    /// callers can use the result without a null check.
    /// </summary>
    public MonoToScriptNoParamEvent mActivityMainEvent
    {
        get
        {
            if (null == _mActivityMainEvent)
                _mActivityMainEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _mActivityMainEvent;
        }
    }

    public GameObject mActivityMainHotTag
    {
        get
        {
            if (null == _mActivityMainHotTag)
                _mActivityMainHotTag = DefaultUIData.GetDefaultObject();
            return _mActivityMainHotTag;
        }
    }

    public UISlicedSprite mActivityMainIcon
    {
        get
        {
            if (null == _mActivityMainIcon)
                _mActivityMainIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            return _mActivityMainIcon;
        }
    }

    public GameObject mActivityMainIconCopy
    {
        get
        {
            if (null == _mActivityMainIconCopy)
                _mActivityMainIconCopy = DefaultUIData.GetDefaultObject();
            return _mActivityMainIconCopy;
        }
    }

    public GameObject mActivityMainNewNotice
    {
        get
        {
            if (null == _mActivityMainNewNotice)
                _mActivityMainNewNotice = DefaultUIData.GetDefaultObject();
            return _mActivityMainNewNotice;
        }
    }

    public GameObject mActivityMainNewTag
    {
        get
        {
            if (null == _mActivityMainNewTag)
                _mActivityMainNewTag = DefaultUIData.GetDefaultObject();
            return _mActivityMainNewTag;
        }
    }

    /// <summary>
    /// Scans every UIProgramData under the root, including inactive ones. It fills the export
    /// fields whose VariableName matches, and later matches overwrite earlier ones.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;

        //打开root
        {
            // The root is activated before the scan; a null root or one with no UIProgramData
            // leaves every field unbound.
            InRoot.SetActive(true);

            UIProgramData[] datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if (datas == null || datas.Length < 1)
                return;

            for (int i = 0; i < datas.Length; i++)
            {
                var data = datas[i];

                // Entries with no exports are skipped, and so are null exports inside a list.
                if (data.ExportData == null || data.ExportData.Length <= 0)
                    continue;

                for (int j = 0; j < data.ExportData.Length; j++)
                {
                    var _data = data.ExportData[j];
                    if (null == _data)
                        continue;

                    // The event and icon fields take the exported component cast with as, so a
                    // component of another type leaves them null. The tag, copy and notice fields
                    // take the GameObject that holds the UIProgramData.
                    if (mActivityMainEvent_Name == _data.VariableName)
                        _mActivityMainEvent = _data.UIComponent as MonoToScriptNoParamEvent;
                    else if (mActivityMainHotTag_Name == _data.VariableName)
                        _mActivityMainHotTag = data.gameObject;
                    else if (mActivityMainIcon_Name == _data.VariableName)
                        _mActivityMainIcon = _data.UIComponent as UISlicedSprite;
                    else if (mActivityMainIconCopy_Name == _data.VariableName)
                        _mActivityMainIconCopy = data.gameObject;
                    else if (mActivityMainNewNotice_Name == _data.VariableName)
                        _mActivityMainNewNotice = data.gameObject;
                    else if (mActivityMainNewTag_Name == _data.VariableName)
                        _mActivityMainNewTag = data.gameObject;

                }
            }
        }
    }

    /// <summary>
    /// Destroys the icon copy, if one was bound, and then stops.
    /// </summary>
    public void Delete()
    {
        while (null != mActivityMainIconCopy)
        {
            // Stops at once when only the default object is left, so the default object is never
            // destroyed.
            if (DefaultUIData.GetDefaultObject() == mActivityMainIconCopy)
                break;

            // After DestroyImmediate, Unity's overloaded equality makes the field compare equal to
            // null. The getter then puts the default object in its place, and the next pass breaks
            // out of the loop.
            GameObject.DestroyImmediate(mActivityMainIconCopy);
        }
    }

    public bool mActivityMainEvent_Active
    {
        // The getter reports activeSelf, the object's own active flag, so it can be true while a
        // parent is inactive.
        get { return (null != mActivityMainEvent && mActivityMainEvent.gameObject.activeSelf); }
        set { if (null != mActivityMainEvent) mActivityMainEvent.gameObject.SetActive(value); }
    }

    public bool mActivityMainEvent_enabled
    {
        get { return (null != mActivityMainEvent && mActivityMainEvent.enabled); }
        set { if (null != mActivityMainEvent) mActivityMainEvent.enabled = value; }
    }

    public bool mActivityMainHotTag_Active
    {
        get { return (null != mActivityMainHotTag && mActivityMainHotTag.activeSelf); }
        set { if (null != mActivityMainHotTag) mActivityMainHotTag.SetActive(value); }
    }

    public bool mActivityMainIcon_Active
    {
        get { return (null != mActivityMainIcon && mActivityMainIcon.gameObject.activeSelf); }
        set { if (null != mActivityMainIcon) mActivityMainIcon.gameObject.SetActive(value); }
    }

    public bool mActivityMainIcon_enabled
    {
        get { return (null != mActivityMainIcon && mActivityMainIcon.enabled); }
        set { if (null != mActivityMainIcon) mActivityMainIcon.enabled = value; }
    }

    public string mActivityMainIcon_spriteName
    {
        // Returns an empty string when no icon is available, rather than null.
        get { return (null != mActivityMainIcon ? mActivityMainIcon.spriteName : string.Empty); }
        set { if (null != mActivityMainIcon) mActivityMainIcon.spriteName = value; }
    }

    public bool mActivityMainIconCopy_Active
    {
        get { return (null != mActivityMainIconCopy && mActivityMainIconCopy.activeSelf); }
        set { if (null != mActivityMainIconCopy) mActivityMainIconCopy.SetActive(value); }
    }

    public bool mActivityMainNewNotice_Active
    {
        get { return (null != mActivityMainNewNotice && mActivityMainNewNotice.activeSelf); }
        set { if (null != mActivityMainNewNotice) mActivityMainNewNotice.SetActive(value); }
    }

    public bool mActivityMainNewTag_Active
    {
        get { return (null != mActivityMainNewTag && mActivityMainNewTag.activeSelf); }
        set { if (null != mActivityMainNewTag) mActivityMainNewTag.SetActive(value); }
    }

	#endregion //ExportMethod
}
