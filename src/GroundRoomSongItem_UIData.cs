/// <summary>
/// Binds the named parts of one song list entry's UI to typed properties, so callers reach them by
/// name instead of searching the hierarchy. These parts are marker objects, two labels, a title
/// widget, a button object and its event component. Init walks every UIProgramData under a given
/// root and copies matching export entries into the private backing fields. A getter returns its
/// backing field, or, while that field is null, stores and returns DefaultUIData.GetDefaultObject's
/// result. The _Active, _enabled, _Text and _MsgId wrappers read through those getters, return a
/// neutral value and skip writes when the getter yields null, and Delete destroys only songItemGO.
/// </summary>
public class GroundRoomSongItem_UIData
{
    #region Exported members

    #region playingTag

    /// <summary>
    /// Key matched against UIExportData.VariableName in Init; if no exported entry carries exactly
    /// this string, playingTag stays unbound and its getter falls back to the default object.
    /// </summary>
    private string playingTag_Name = "playingTag";

    private UnityEngine.GameObject _playingTag;
    /// <summary>
    /// The fallback is cached in _playingTag, so later reads return that same object without
    /// calling DefaultUIData again, while a later Init can still replace it.
    /// </summary>
    public UnityEngine.GameObject playingTag
    {
        get
        {
            if (null == _playingTag)
            {
                _playingTag = DefaultUIData.GetDefaultObject();
            }
            return _playingTag;
        }
    }
    /// <summary>
    /// Reads false when the getter yields null; activeSelf reflects only this object's own flag,
    /// not whether its parents are active.
    /// </summary>
    public bool playingTag_Active
    {
        get { return null != playingTag && playingTag.activeSelf; }
        set
        {
            if (null != playingTag)
            {
                playingTag.SetActive(value);
            }
        }
    }

    #endregion

    #region songItemGO

    private string songItemGO_Name = "songItemGO";

    private UnityEngine.GameObject _songItemGO;
    public UnityEngine.GameObject songItemGO
    {
        get
        {
            if (null == _songItemGO)
            {
                _songItemGO = DefaultUIData.GetDefaultObject();
            }
            return _songItemGO;
        }
    }
    public bool songItemGO_Active
    {
        get { return null != songItemGO && songItemGO.activeSelf; }
        set
        {
            if (null != songItemGO)
            {
                songItemGO.SetActive(value);
            }
        }
    }

    #endregion

    #region songItemName

    private string songItemName_Name = "songItemName";

    private UILabel _songItemName;
    public UILabel songItemName
    {
        get
        {
            if (null == _songItemName)
            {
                _songItemName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _songItemName;
        }
    }

    /// <summary>
    /// Toggles the label's whole GameObject, whereas songItemName_enabled below toggles only the
    /// UILabel component and leaves the object and its children active.
    /// </summary>
    public bool songItemName_Active
    {
        get { return null != songItemName && songItemName.gameObject.activeSelf; }
        set
        {
            if (null != songItemName)
            {
                songItemName.gameObject.SetActive(value);
            }
        }
    }

    public bool songItemName_enabled
    {
        get { return null != songItemName && songItemName.enabled; }
        set
        {
            if (null != songItemName)
            {
                songItemName.enabled = value;
            }
        }
    }

    /// <summary>
    /// The getter yields string.Empty rather than null when there is no label, and the setter drops
    /// the value in that case.
    /// </summary>
    public string songItemName_Text
    {
        get { return null != songItemName ? songItemName.text : string.Empty; }
        set { if (null != songItemName) { songItemName.text = value; } }
    }

    /// <summary>
    /// Zero is reported when no label is available, so a zero read cannot tell an unset id from a
    /// missing label.
    /// </summary>
    public int songItemName_MsgId
    {
        get { return null != songItemName ? songItemName.MsgId : 0; }
        set { if (null != songItemName) { songItemName.MsgId = value; } }
    }

    #endregion

    #region songItemNO_Label

    private string songItemNO_Label_Name = "songItemNO_Label";

    private UILabel _songItemNO_Label;
    public UILabel songItemNO_Label
    {
        get
        {
            if (null == _songItemNO_Label)
            {
                _songItemNO_Label = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _songItemNO_Label;
        }
    }

    public bool songItemNO_Label_Active
    {
        get { return null != songItemNO_Label && songItemNO_Label.gameObject.activeSelf; }
        set
        {
            if (null != songItemNO_Label)
            {
                songItemNO_Label.gameObject.SetActive(value);
            }
        }
    }

    public bool songItemNO_Label_enabled
    {
        get { return null != songItemNO_Label && songItemNO_Label.enabled; }
        set
        {
            if (null != songItemNO_Label)
            {
                songItemNO_Label.enabled = value;
            }
        }
    }

    public string songItemNO_Label_Text
    {
        get { return null != songItemNO_Label ? songItemNO_Label.text : string.Empty; }
        set { if (null != songItemNO_Label) { songItemNO_Label.text = value; } }
    }

    public int songItemNO_Label_MsgId
    {
        get { return null != songItemNO_Label ? songItemNO_Label.MsgId : 0; }
        set { if (null != songItemNO_Label) { songItemNO_Label.MsgId = value; } }
    }

    #endregion

    #region songItemPlayerTitle

    private string songItemPlayerTitle_Name = "songItemPlayerTitle";

    private UIPlayerTitle _songItemPlayerTitle;
    public UIPlayerTitle songItemPlayerTitle
    {
        get
        {
            if (null == _songItemPlayerTitle)
            {
                _songItemPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _songItemPlayerTitle;
        }
    }

    public bool songItemPlayerTitle_Active
    {
        get { return null != songItemPlayerTitle && songItemPlayerTitle.gameObject.activeSelf; }
        set
        {
            if (null != songItemPlayerTitle)
            {
                songItemPlayerTitle.gameObject.SetActive(value);
            }
        }
    }

    public bool songItemPlayerTitle_enabled
    {
        get { return null != songItemPlayerTitle && songItemPlayerTitle.enabled; }
        set
        {
            if (null != songItemPlayerTitle)
            {
                songItemPlayerTitle.enabled = value;
            }
        }
    }

    #endregion

    #region songTopBtn

    private string songTopBtn_Name = "songTopBtn";

    private UnityEngine.GameObject _songTopBtn;
    public UnityEngine.GameObject songTopBtn
    {
        get
        {
            if (null == _songTopBtn)
            {
                _songTopBtn = DefaultUIData.GetDefaultObject();
            }
            return _songTopBtn;
        }
    }
    public bool songTopBtn_Active
    {
        get { return null != songTopBtn && songTopBtn.activeSelf; }
        set
        {
            if (null != songTopBtn)
            {
                songTopBtn.SetActive(value);
            }
        }
    }

    #endregion

    #region songTopBtn_ParamEvt

    private string songTopBtn_ParamEvt_Name = "songTopBtn_ParamEvt";

    /// <summary>
    /// Bound from expData.UIComponent rather than the owning GameObject, so a component of another
    /// type exported under this name casts to null and the getter then substitutes the default.
    /// </summary>
    private MonoToScriptNoParamEvent _songTopBtn_ParamEvt;
    public MonoToScriptNoParamEvent songTopBtn_ParamEvt
    {
        get
        {
            if (null == _songTopBtn_ParamEvt)
            {
                _songTopBtn_ParamEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _songTopBtn_ParamEvt;
        }
    }

    public bool songTopBtn_ParamEvt_Active
    {
        get { return null != songTopBtn_ParamEvt && songTopBtn_ParamEvt.gameObject.activeSelf; }
        set
        {
            if (null != songTopBtn_ParamEvt)
            {
                songTopBtn_ParamEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool songTopBtn_ParamEvt_enabled
    {
        get { return null != songTopBtn_ParamEvt && songTopBtn_ParamEvt.enabled; }
        set
        {
            if (null != songTopBtn_ParamEvt)
            {
                songTopBtn_ParamEvt.enabled = value;
            }
        }
    }

    #endregion


    #endregion

    #region Init System

    /// <summary>
    /// Fields whose name never appears under InRoot keep their previous value, so calling Init
    /// again on another root does not clear old bindings; a null root returns with nothing changed.
    /// </summary>
    public void Init(UnityEngine.GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the search and stays active afterwards, even when no
        // UIProgramData is found and the method returns early.
        InRoot.SetActive(true);
        // Passing true includes inactive children, so entries under hidden branches are still
        // bound.
        UnityEngine.Component[] uiProgDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == uiProgDatas || uiProgDatas.Length < 1)
        {
            return;
        }
        for (int i = 0; i < uiProgDatas.Length; i++)
        {
            // One UIProgramData can export several entries; GameObject fields take this
            // UIProgramData's own gameObject, component fields take the entry's UIComponent.
            UIProgramData element = uiProgDatas[i] as UIProgramData;
            if (null != element.ExportData && element.ExportData.Length > 0)
            {
                for (int j = 0; j < element.ExportData.Length; j++)
                {
                    UIExportData expData = element.ExportData[j];
                    // Null slots in the ExportData array are skipped.
                    if (null == expData)
                    {
                        continue;
                    }

                    #region playingTag

                    // String == compares content ordinally. After a match, continue moves on to
                    // the next entry, so each entry binds at most one field; if two entries share
                    // a name, the one visited last wins.
                    if (playingTag_Name == expData.VariableName)
                    {
                        _playingTag = element.gameObject;
                        continue;
                    }

                    #endregion

                    #region songItemGO

                    if (songItemGO_Name == expData.VariableName)
                    {
                        _songItemGO = element.gameObject;
                        continue;
                    }

                    #endregion

                    #region songItemName

                    if (songItemName_Name == expData.VariableName)
                    {
                        // as yields null when UIComponent is not a UILabel, which leaves the field
                        // null so the getter later substitutes the default.
                        _songItemName = expData.UIComponent as UILabel;
                        continue;
                    }

                    #endregion

                    #region songItemNO_Label

                    if (songItemNO_Label_Name == expData.VariableName)
                    {
                        _songItemNO_Label = expData.UIComponent as UILabel;
                        continue;
                    }

                    #endregion

                    #region songItemPlayerTitle

                    if (songItemPlayerTitle_Name == expData.VariableName)
                    {
                        _songItemPlayerTitle = expData.UIComponent as UIPlayerTitle;
                        continue;
                    }

                    #endregion

                    #region songTopBtn

                    if (songTopBtn_Name == expData.VariableName)
                    {
                        _songTopBtn = element.gameObject;
                        continue;
                    }

                    #endregion

                    #region songTopBtn_ParamEvt

                    if (songTopBtn_ParamEvt_Name == expData.VariableName)
                    {
                        _songTopBtn_ParamEvt = expData.UIComponent as MonoToScriptNoParamEvent;
                        continue;
                    }

                    #endregion

                }
            }
        }
    }

    #endregion

    #region Delete System

    /// <summary>
    /// Only songItemGO is destroyed; the other backing fields keep their references and are not
    /// cleared.
    /// </summary>
    public void Delete()
    {
        // Reading songItemGO runs the lazy getter, so an unbound field is first filled with the
        // default object; the identity check then skips destruction when the value is the object
        // GetDefaultObject returns, so that fallback is not destroyed.
        if (null != songItemGO && DefaultUIData.GetDefaultObject() != songItemGO)
        {
            // DestroyImmediate removes the object at once rather than at the end of the frame;
            // _songItemGO still holds the destroyed reference, which Unity's null comparison
            // treats as null, so a later read of songItemGO stores the default object again.
            UnityEngine.Object.DestroyImmediate(songItemGO);
        }
    }

    #endregion

}
