/*
 * Binds an InfoItem's UI elements by name from a prefab instance and exposes them through
 * null-tolerant wrappers. Init activates the root, scans every UIProgramData beneath it, including
 * inactive ones, and stores each export whose VariableName matches one of the seven name fields,
 * then hands the photo texture to IconDisplay. The element getters in the second class part lazily
 * replace any unbound field with a shared default object from DefaultUIData, and the _Active,
 * _enabled, _Text and similar properties read or write through those getters. Delete is the
 * counterpart to Init: it releases IconDisplay and destroys the template unless it is that shared
 * default.
 */
using UnityEngine;

public partial class InfoItem
{
    #region 接口函数
    #region 构造和析构
    /// <summary>
    /// A null root, or a root with no UIProgramData beneath it, returns early, leaving every field
    /// unbound and IconDisplay not initialised.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // The root is activated first, and GetComponentsInChildren is still passed true, so
        // children that remain inactive are found as well.
        InRoot.SetActive(true);
        UIProgramData[] cDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == cDatas || cDatas.Length < 1)
        {
            return;
        }

        for (int i = 0; i < cDatas.Length; ++i)
        {
            UIProgramData cData = cDatas[i];
            // Holders with no export entries are skipped; each remaining entry is matched against
            // the name fields by exact, case-sensitive string equality.
            if (null == cData || null == cData.ExportData || cData.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < cData.ExportData.Length; ++j)
            {
                UIExportData cExportData = cData.ExportData[j];
                if (null == cExportData)
                {
                    continue;
                }

// Each entry matches at most one name because every branch ends in continue. If two entries share
// a name, the later one in scan order overwrites the earlier. bestObj and InfoItemTemplate bind
// the holder's own GameObject rather than UIComponent.
if (bestObj_Name == cExportData.VariableName)
{
    _bestObj = cData.gameObject;
    continue;
}
if (diamondLabel_Name == cExportData.VariableName)
{
    // The as cast yields null when UIComponent is some other type, which leaves the field unbound
    // and lets its getter fall back to the default object.
    _diamondLabel = cExportData.UIComponent as UILabel;
    continue;
}
if (head_Name == cExportData.VariableName)
{
    _head = cExportData.UIComponent as VipHeadIcon;
    continue;
}
if (InfoItemPhoto_Name == cExportData.VariableName)
{
    _InfoItemPhoto = cExportData.UIComponent as UITexture;
    continue;
}
if (InfoItemTemplate_Name == cExportData.VariableName)
{
    _InfoItemTemplate = cData.gameObject;
    continue;
}
if (playerTitle_Name == cExportData.VariableName)
{
    _playerTitle = cExportData.UIComponent as UIPlayerTitle;
    continue;
}
if (timeLabel_Name == cExportData.VariableName)
{
    _timeLabel = cExportData.UIComponent as UILabel;
    continue;
}

            }
        }
        // Goes through the InfoItemPhoto getter, so when no photo was found IconDisplay is
        // initialised with the default UITexture rather than with null.
        IconDisplay.Init(InfoItemPhoto);
    }

    public void Delete()
    {
        // Releases the icon display before the template goes, since that display was bound to the
        // photo texture under the template.
        IconDisplay.Delete();
        // The getter returns the shared default object when no template was bound; that object is
        // excluded so that deleting one item cannot destroy the placeholder every other unbound
        // item uses.
        if (null != InfoItemTemplate && DefaultUIData.GetDefaultObject() != InfoItemTemplate)
        {
            MonoBehaviour.DestroyImmediate(InfoItemTemplate);
        }
    }
    #endregion

    #region 属性
    #region bestObj
    /// <summary>
    /// Reads and writes go through the bestObj getter, so when the element was never bound they act
    /// on the shared default object instead.
    /// </summary>
    public bool bestObj_Active
    {
        get
        {
            return null != bestObj && bestObj.activeSelf;
        }
        set
        {
            if (null != bestObj)
            {
                bestObj.SetActive(value);
            }
        }
    }

    #endregion

    #region diamondLabel
    /// <summary>
    /// _Active toggles the label's whole GameObject, while diamondLabel_enabled below toggles only
    /// the label component and leaves the rest of that GameObject as it is.
    /// </summary>
    public bool diamondLabel_Active
    {
        get
        {
            return null != diamondLabel && diamondLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != diamondLabel)
            {
                diamondLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool diamondLabel_enabled
    {
        get
        {
            return null != diamondLabel && diamondLabel.enabled;
        }
        set
        {
            if (null != diamondLabel)
            {
                diamondLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// string.Empty comes back only if the getter yields null; an unbound label otherwise reads the
    /// default UILabel's text.
    /// </summary>
    public string diamondLabel_Text
    {
        get
        {
            if (null != diamondLabel)
            {
                return diamondLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != diamondLabel)
            {
                diamondLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Falls back to 0 under the same condition as diamondLabel_Text.
    /// </summary>
    public int diamondLabel_MsgId
    {
        get
        {
            if (null != diamondLabel)
            {
                return diamondLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != diamondLabel)
            {
                diamondLabel.MsgId = value;
            }
        }
    }

    #endregion

    #region head
    public bool head_Active
    {
        get
        {
            return null != head && head.gameObject.activeSelf;
        }
        set
        {
            if (null != head)
            {
                head.gameObject.SetActive(value);
            }
        }
    }

    public bool head_enabled
    {
        get
        {
            return null != head && head.enabled;
        }
        set
        {
            if (null != head)
            {
                head.enabled = value;
            }
        }
    }

    #endregion

    #region InfoItemPhoto
    public bool InfoItemPhoto_Active
    {
        get
        {
            return null != InfoItemPhoto && InfoItemPhoto.gameObject.activeSelf;
        }
        set
        {
            if (null != InfoItemPhoto)
            {
                InfoItemPhoto.gameObject.SetActive(value);
            }
        }
    }

    public bool InfoItemPhoto_enabled
    {
        get
        {
            return null != InfoItemPhoto && InfoItemPhoto.enabled;
        }
        set
        {
            if (null != InfoItemPhoto)
            {
                InfoItemPhoto.enabled = value;
            }
        }
    }

    /// <summary>
    /// The texture is passed straight to and from the UITexture; null is returned only when no
    /// texture component is available.
    /// </summary>
    public UnityEngine.Texture InfoItemPhoto_mainTexture
    {
        get
        {
            if (null != InfoItemPhoto)
            {
                return InfoItemPhoto.mainTexture;
            }
            return null;
        }
        set
        {
            if (null != InfoItemPhoto)
            {
                InfoItemPhoto.mainTexture = value;
            }
        }
    }

    public UnityEngine.Texture InfoItemPhoto_mainTextureAlpha
    {
        get
        {
            if (null != InfoItemPhoto)
            {
                return InfoItemPhoto.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != InfoItemPhoto)
            {
                InfoItemPhoto.mainTextureAlpha = value;
            }
        }
    }

    #endregion

    #region InfoItemTemplate
    /// <summary>
    /// Hiding the template with this setter keeps it alive, whereas Delete destroys it.
    /// </summary>
    public bool InfoItemTemplate_Active
    {
        get
        {
            return null != InfoItemTemplate && InfoItemTemplate.activeSelf;
        }
        set
        {
            if (null != InfoItemTemplate)
            {
                InfoItemTemplate.SetActive(value);
            }
        }
    }

    #endregion

    #region playerTitle
    public bool playerTitle_Active
    {
        get
        {
            return null != playerTitle && playerTitle.gameObject.activeSelf;
        }
        set
        {
            if (null != playerTitle)
            {
                playerTitle.gameObject.SetActive(value);
            }
        }
    }

    public bool playerTitle_enabled
    {
        get
        {
            return null != playerTitle && playerTitle.enabled;
        }
        set
        {
            if (null != playerTitle)
            {
                playerTitle.enabled = value;
            }
        }
    }

    #endregion

    #region timeLabel
    /// <summary>
    /// Both labels fall back through GetDefaultObject&lt;UILabel&gt;(), so when neither was bound,
    /// writes to either one go to whatever that call returns.
    /// </summary>
    public bool timeLabel_Active
    {
        get
        {
            return null != timeLabel && timeLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != timeLabel)
            {
                timeLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool timeLabel_enabled
    {
        get
        {
            return null != timeLabel && timeLabel.enabled;
        }
        set
        {
            if (null != timeLabel)
            {
                timeLabel.enabled = value;
            }
        }
    }

    public string timeLabel_Text
    {
        get
        {
            if (null != timeLabel)
            {
                return timeLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != timeLabel)
            {
                timeLabel.text = value;
            }
        }
    }

    public int timeLabel_MsgId
    {
        get
        {
            if (null != timeLabel)
            {
                return timeLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != timeLabel)
            {
                timeLabel.MsgId = value;
            }
        }
    }

    #endregion

    #endregion
    #endregion

    #region 成员变量
    /// <summary>
    /// Created together with the item; Init binds it to the photo texture and Delete releases it.
    /// </summary>
    public BaseIconDisplay IconDisplay        = new BaseIconDisplay();
    /// <summary>
    /// Each _Name string is the VariableName that Init looks for; the paired field holds the match
    /// found, or null until one is found.
    /// </summary>
    private string    bestObj_Name            = "bestObj";
    private GameObject    _bestObj            = null;
    private string    diamondLabel_Name       = "diamondLabel";
    private UILabel    _diamondLabel          = null;
    private string    head_Name               = "head";
    private VipHeadIcon    _head              = null;
    private string    InfoItemPhoto_Name      = "InfoItemPhoto";
    private UITexture    _InfoItemPhoto       = null;
    private string    InfoItemTemplate_Name   = "InfoItemTemplate";
    private GameObject    _InfoItemTemplate   = null;
    private string    playerTitle_Name        = "playerTitle";
    private UIPlayerTitle    _playerTitle     = null;
    private string    timeLabel_Name          = "timeLabel";
    private UILabel    _timeLabel             = null;
    #endregion
}

/// <summary>
/// ProgramObj
/// </summary>
public partial class InfoItem
{
    #region 成员变量
    #region bestObj
    /// <summary>
    /// The null test also catches a field whose object Unity has destroyed, since Unity's equality
    /// treats destroyed objects as null; such a field is replaced by the default object.
    /// </summary>
    public GameObject bestObj
    {
        get
        {
            if (null == _bestObj)
            {
                _bestObj = DefaultUIData.GetDefaultObject();
            }
            return _bestObj;
        }
    }
    #endregion

    #region diamondLabel
    public UILabel diamondLabel
    {
        get
        {
            if (null == _diamondLabel)
            {
                _diamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _diamondLabel;
        }
    }
    #endregion

    #region head
    public VipHeadIcon head
    {
        get
        {
            if (null == _head)
            {
                _head = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _head;
        }
    }
    #endregion

    #region InfoItemPhoto
    public UITexture InfoItemPhoto
    {
        get
        {
            if (null == _InfoItemPhoto)
            {
                _InfoItemPhoto = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _InfoItemPhoto;
        }
    }
    #endregion

    #region InfoItemTemplate
    public GameObject InfoItemTemplate
    {
        get
        {
            if (null == _InfoItemTemplate)
            {
                // Caching the default object here is why Delete compares the template against
                // GetDefaultObject() before destroying it.
                _InfoItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _InfoItemTemplate;
        }
    }
    #endregion

    #region playerTitle
    public UIPlayerTitle playerTitle
    {
        get
        {
            if (null == _playerTitle)
            {
                _playerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _playerTitle;
        }
    }
    #endregion

    #region timeLabel
    public UILabel timeLabel
    {
        get
        {
            if (null == _timeLabel)
            {
                _timeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _timeLabel;
        }
    }
    #endregion

    #endregion
}
