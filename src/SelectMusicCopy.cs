/*
 * Fills one music-list row of the song selection screen from a MusicListTabLine record, or gives
 * it the random-entry look, by writing to named UI widgets under one root object. InitCtrl drives
 * the flow: Init scans the root's UIProgramData exports to fill the widget fields, then
 * SetMusicData or SetRandomData writes the row. Later, ClearToInit blanks the row for reuse and
 * Destroy releases its cover and destroys the root. The lazy getters return a DefaultUIData
 * fallback for any widget Init did not find, so every wrapper property can be called before or
 * without a match. m_LoadCoverName, m_bRandomMusic and m_bIsInitState record what the row
 * currently holds, so cover release and reset do only the work that is needed.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SelectMusicCopy
{
    /// <summary>
    /// Each *_Name string is compared with UIExportData.VariableName in Init, and a match fills the
    /// underscore field declared after it. Renaming an exported variable in the prefab without
    /// changing the string here leaves that field on its fallback object.
    /// </summary>
    private string MusicCopy_Name = "MusicCopy";

    private GameObject _MusicCopy;

    private string MusicCopyClickObject_Name = "MusicCopyClickObject";

    private GameObject _MusicCopyClickObject;

    private string MusicCopyCover_Name = "MusicCopyCover";

    private UITexture _MusicCopyCover;

    private string MusicCopyDownGroup_Name = "MusicCopyDownGroup";

    private GameObject _MusicCopyDownGroup;

    private string MusicCopyDownLabel_Name = "MusicCopyDownLabel";

    private UILabel _MusicCopyDownLabel;

    private string MusicCopyDownloadEvent_Name = "MusicCopyDownloadEvent";

    private MonoToScriptNoParamEvent _MusicCopyDownloadEvent;

    private string MusicCopyDownProgress_Name = "MusicCopyDownProgress";

    private UIFilledSprite _MusicCopyDownProgress;

    private string MusicCopyDownTag_Name = "MusicCopyDownTag";

    private UISprite _MusicCopyDownTag;

    private string MusicCopyEvent_Name = "MusicCopyEvent";

    private MonoToScriptNoParamEvent _MusicCopyEvent;

    private string MusicCopyFavorite_Name = "MusicCopyFavorite";

    private UISprite _MusicCopyFavorite;

    private string MusicCopyFavoriteEvent_Name = "MusicCopyFavoriteEvent";

    private MonoToScriptNoParamEvent _MusicCopyFavoriteEvent;

    private string MusicCopyGrade_Name = "MusicCopyGrade";

    private UILabel _MusicCopyGrade;

    private string MusicCopyInfoBack_Name = "MusicCopyInfoBack";

    private GameObject _MusicCopyInfoBack;

    private string MusicCopyLoading_Name = "MusicCopyLoading";

    private GameObject _MusicCopyLoading;

    private string MusicCopyMusicBPM_Name = "MusicCopyMusicBPM";

    private UILabel _MusicCopyMusicBPM;

    private string MusicCopyMusicName_Name = "MusicCopyMusicName";

    private UILabel _MusicCopyMusicName;

    private string MusicCopyTag_Name = "MusicCopyTag";

    private UISprite _MusicCopyTag;

    private string MusicSelectBack_Name = "MusicSelectBack";

    private UISlicedSprite _MusicSelectBack;

    /// <summary>
    /// The record last passed to SetMusicData. SetRandomData and ClearToInit leave it unchanged, so
    /// GetMusicData can still return an earlier song after the row has turned into a random or
    /// blank entry.
    /// </summary>
    private MusicListTabLine m_MusicData;

    /// <summary>
    /// Cover key currently held through MusicCoverLoader for MusicCopyCover. It is empty when
    /// nothing is held, and it must be released with DeleteCover before it is replaced or cleared.
    /// </summary>
    private string m_LoadCoverName;

    /// <summary>
    /// Set by ClearToInit and cleared by SetMusicData and SetRandomData. ClearToInit checks it so
    /// that repeated resets do no work.
    /// </summary>
    private bool m_bIsInitState;

    /// <summary>
    /// Index last applied by SetIndexNameForGridSort. It starts at 0, the same as a real first
    /// index, which is why that method also compares the object's name.
    /// </summary>
    private int m_iListindex;

    /// <summary>
    /// True while the row shows the random entry, whose cover textures are copied from
    /// SelectMusicUIData instead of being loaded. Cleanup uses it to decide whether to null those
    /// textures directly.
    /// </summary>
    private bool m_bRandomMusic;

    /// <summary>
    /// Lazy getter pattern shared by every widget property below. If Init did not assign the field,
    /// the first read stores DefaultUIData's fallback object in the field and returns it, so later
    /// reads keep getting that same object instead of null.
    /// </summary>
    public GameObject MusicCopy
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For UnityEngine.Object types, Unity's overloaded == also counts a destroyed object
            // as null, so a widget destroyed after Init is swapped for the fallback here.
            if (null == _MusicCopy)
            {
                _MusicCopy = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopy;
        }
    }

    public GameObject MusicCopyClickObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyClickObject)
            {
                _MusicCopyClickObject = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyClickObject;
        }
    }

    /// <summary>
    /// Component-typed widgets use the generic GetDefaultObject&lt;T&gt; overload. An export whose
    /// UIComponent had the wrong type was stored as null by the 'as' cast in Init, and it ends up
    /// here as well.
    /// </summary>
    public UITexture MusicCopyCover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyCover)
            {
                _MusicCopyCover = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _MusicCopyCover;
        }
    }

    public GameObject MusicCopyDownGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyDownGroup)
            {
                _MusicCopyDownGroup = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyDownGroup;
        }
    }

    public UILabel MusicCopyDownLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyDownLabel)
            {
                _MusicCopyDownLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyDownLabel;
        }
    }

    public MonoToScriptNoParamEvent MusicCopyDownloadEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyDownloadEvent)
            {
                _MusicCopyDownloadEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _MusicCopyDownloadEvent;
        }
    }

    public UIFilledSprite MusicCopyDownProgress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyDownProgress)
            {
                _MusicCopyDownProgress = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return _MusicCopyDownProgress;
        }
    }

    public UISprite MusicCopyDownTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyDownTag)
            {
                _MusicCopyDownTag = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _MusicCopyDownTag;
        }
    }

    public MonoToScriptNoParamEvent MusicCopyEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyEvent)
            {
                _MusicCopyEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _MusicCopyEvent;
        }
    }

    public UISprite MusicCopyFavorite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyFavorite)
            {
                _MusicCopyFavorite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _MusicCopyFavorite;
        }
    }

    public MonoToScriptNoParamEvent MusicCopyFavoriteEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyFavoriteEvent)
            {
                _MusicCopyFavoriteEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _MusicCopyFavoriteEvent;
        }
    }

    public UILabel MusicCopyGrade
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyGrade)
            {
                _MusicCopyGrade = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyGrade;
        }
    }

    public GameObject MusicCopyInfoBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyInfoBack)
            {
                _MusicCopyInfoBack = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyInfoBack;
        }
    }

    public GameObject MusicCopyLoading
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyLoading)
            {
                _MusicCopyLoading = DefaultUIData.GetDefaultObject();
            }
            return _MusicCopyLoading;
        }
    }

    public UILabel MusicCopyMusicBPM
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyMusicBPM)
            {
                _MusicCopyMusicBPM = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyMusicBPM;
        }
    }

    public UILabel MusicCopyMusicName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyMusicName)
            {
                _MusicCopyMusicName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _MusicCopyMusicName;
        }
    }

    public UISprite MusicCopyTag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicCopyTag)
            {
                _MusicCopyTag = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _MusicCopyTag;
        }
    }

    public UISlicedSprite MusicSelectBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MusicSelectBack)
            {
                _MusicSelectBack = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _MusicSelectBack;
        }
    }

    /// <summary>
    /// Activates the root first, then reads every UIProgramData under it, inactive ones included,
    /// and matches each ExportData entry by VariableName. An entry that matches no name is ignored.
    /// A later match for the same name overwrites an earlier one, so with duplicates the last one
    /// found wins.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (InRoot == null)
        {
            return;
        }
        // The root is activated before the scan, so a row that was hidden before Init comes out of
        // it visible.
        InRoot.SetActive(value: true);
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(includeInactive: true);
        // If no UIProgramData is found, every field keeps its current value, which is null on
        // first use, so the getters fall back.
        if (componentsInChildren == null || componentsInChildren.Length < 1)
        {
            return;
        }
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            UIProgramData uIProgramData = componentsInChildren[i];
            // A UIProgramData with a null or empty ExportData array has nothing to bind and is
            // skipped.
            if (uIProgramData.ExportData == null || uIProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < uIProgramData.ExportData.Length; j++)
            {
                UIExportData uIExportData = uIProgramData.ExportData[j];
                if (uIExportData == null)
                {
                    continue;
                }
                // GameObject-typed slots (MusicCopy, ClickObject, DownGroup, InfoBack, Loading)
                // take the owning UIProgramData's gameObject. Component slots take the exported
                // UIComponent instead.
                if (MusicCopy_Name == uIExportData.VariableName)
                {
                    _MusicCopy = uIProgramData.gameObject;
                    continue;
                }
                if (MusicCopyClickObject_Name == uIExportData.VariableName)
                {
                    _MusicCopyClickObject = uIProgramData.gameObject;
                    continue;
                }
                if (MusicCopyCover_Name == uIExportData.VariableName)
                {
                    // The 'as' cast yields null when UIComponent is not a UITexture, which
                    // silently leaves the slot to the getter's fallback.
                    _MusicCopyCover = (uIExportData.UIComponent as UITexture);
                    continue;
                }
                if (MusicCopyDownGroup_Name == uIExportData.VariableName)
                {
                    _MusicCopyDownGroup = uIProgramData.gameObject;
                    continue;
                }
                if (MusicCopyDownLabel_Name == uIExportData.VariableName)
                {
                    _MusicCopyDownLabel = (uIExportData.UIComponent as UILabel);
                    continue;
                }
                if (MusicCopyDownloadEvent_Name == uIExportData.VariableName)
                {
                    _MusicCopyDownloadEvent = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
                    continue;
                }
                if (MusicCopyDownProgress_Name == uIExportData.VariableName)
                {
                    _MusicCopyDownProgress = (uIExportData.UIComponent as UIFilledSprite);
                    continue;
                }
                if (MusicCopyDownTag_Name == uIExportData.VariableName)
                {
                    _MusicCopyDownTag = (uIExportData.UIComponent as UISprite);
                    continue;
                }
                if (MusicCopyEvent_Name == uIExportData.VariableName)
                {
                    _MusicCopyEvent = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
                    continue;
                }
                if (MusicCopyFavorite_Name == uIExportData.VariableName)
                {
                    _MusicCopyFavorite = (uIExportData.UIComponent as UISprite);
                    continue;
                }
                if (MusicCopyFavoriteEvent_Name == uIExportData.VariableName)
                {
                    _MusicCopyFavoriteEvent = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
                    continue;
                }
                if (MusicCopyGrade_Name == uIExportData.VariableName)
                {
                    _MusicCopyGrade = (uIExportData.UIComponent as UILabel);
                    continue;
                }
                if (MusicCopyInfoBack_Name == uIExportData.VariableName)
                {
                    _MusicCopyInfoBack = uIProgramData.gameObject;
                    continue;
                }
                if (MusicCopyLoading_Name == uIExportData.VariableName)
                {
                    _MusicCopyLoading = uIProgramData.gameObject;
                    continue;
                }
                if (MusicCopyMusicBPM_Name == uIExportData.VariableName)
                {
                    _MusicCopyMusicBPM = (uIExportData.UIComponent as UILabel);
                    continue;
                }
                if (MusicCopyMusicName_Name == uIExportData.VariableName)
                {
                    _MusicCopyMusicName = (uIExportData.UIComponent as UILabel);
                    continue;
                }
                if (MusicCopyTag_Name == uIExportData.VariableName)
                {
                    _MusicCopyTag = (uIExportData.UIComponent as UISprite);
                    continue;
                }
                if (MusicSelectBack_Name == uIExportData.VariableName)
                {
                    _MusicSelectBack = (uIExportData.UIComponent as UISlicedSprite);
                }
            }
        }
    }

    /// <summary>
    /// Destroys the row's root at once. It first compares the root with a fresh GetDefaultObject()
    /// call so that the fallback object returned there is not destroyed when Init never found a
    /// MusicCopy export.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        if (null != MusicCopy && DefaultUIData.GetDefaultObject() != MusicCopy)
        {
            UnityEngine.Object.DestroyImmediate(MusicCopy);
        }
    }

    /// <summary>
    /// The *_Active properties toggle the GameObject's own active flag and read activeSelf, so the
    /// getter can report true even while a parent is inactive.
    /// </summary>
    public bool MusicCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopy && MusicCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopy)
            {
                MusicCopy.SetActive(value);
            }
        }
    }

    public bool MusicCopyClickObject_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyClickObject && MusicCopyClickObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyClickObject)
            {
                MusicCopyClickObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyCover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyCover && MusicCopyCover.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyCover)
            {
                MusicCopyCover.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The *_enabled properties toggle only the component, which leaves the GameObject and its
    /// children active. This differs from *_Active, which hides the whole object.
    /// </summary>
    public bool MusicCopyCover_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyCover && MusicCopyCover.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyCover)
            {
                MusicCopyCover.enabled = value;
            }
        }
    }

    /// <summary>
    /// Both cover texture properties go straight to the UITexture. SetRandomData assigns these same
    /// textures directly, and cleanup nulls them.
    /// </summary>
    public Texture MusicCopyCover_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyCover)
            {
                return MusicCopyCover.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyCover)
            {
                MusicCopyCover.mainTexture = value;
            }
        }
    }

    public Texture MusicCopyCover_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyCover)
            {
                return MusicCopyCover.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyCover)
            {
                MusicCopyCover.mainTextureAlpha = value;
            }
        }
    }

    public bool MusicCopyDownGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownGroup && MusicCopyDownGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownGroup)
            {
                MusicCopyDownGroup.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownLabel && MusicCopyDownLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownLabel)
            {
                MusicCopyDownLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownLabel && MusicCopyDownLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownLabel)
            {
                MusicCopyDownLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// The Text getters return string.Empty rather than null when the label is missing, so callers
    /// can concatenate or compare without a null check.
    /// </summary>
    public string MusicCopyDownLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyDownLabel)
            {
                return MusicCopyDownLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownLabel)
            {
                MusicCopyDownLabel.text = value;
            }
        }
    }

    /// <summary>
    /// The MsgId getters return 0 when the label is missing. No method in this class sets MsgId
    /// itself.
    /// </summary>
    public int MusicCopyDownLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyDownLabel)
            {
                return MusicCopyDownLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownLabel)
            {
                MusicCopyDownLabel.MsgId = value;
            }
        }
    }

    public bool MusicCopyDownloadEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownloadEvent)
            {
                MusicCopyDownloadEvent.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownloadEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownloadEvent)
            {
                MusicCopyDownloadEvent.enabled = value;
            }
        }
    }

    public bool MusicCopyDownProgress_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownProgress && MusicCopyDownProgress.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownProgress)
            {
                MusicCopyDownProgress.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownProgress_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownProgress && MusicCopyDownProgress.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownProgress)
            {
                MusicCopyDownProgress.enabled = value;
            }
        }
    }

    public string MusicCopyDownProgress_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyDownProgress)
            {
                return MusicCopyDownProgress.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownProgress)
            {
                MusicCopyDownProgress.spriteName = value;
            }
        }
    }

    /// <summary>
    /// fillAmount is read and written exactly as stored. SetDownLoadProgress writes the remaining
    /// fraction here, not the completed one.
    /// </summary>
    public float MusicCopyDownProgress_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyDownProgress)
            {
                return MusicCopyDownProgress.fillAmount;
            }
            return 0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownProgress)
            {
                MusicCopyDownProgress.fillAmount = value;
            }
        }
    }

    public bool MusicCopyDownTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownTag && MusicCopyDownTag.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownTag)
            {
                MusicCopyDownTag.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyDownTag_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyDownTag && MusicCopyDownTag.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownTag)
            {
                MusicCopyDownTag.enabled = value;
            }
        }
    }

    public string MusicCopyDownTag_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyDownTag)
            {
                return MusicCopyDownTag.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyDownTag)
            {
                MusicCopyDownTag.spriteName = value;
            }
        }
    }

    public bool MusicCopyEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyEvent && MusicCopyEvent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyEvent)
            {
                MusicCopyEvent.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyEvent && MusicCopyEvent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyEvent)
            {
                MusicCopyEvent.enabled = value;
            }
        }
    }

    public bool MusicCopyFavorite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyFavorite && MusicCopyFavorite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyFavorite)
            {
                MusicCopyFavorite.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyFavorite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyFavorite && MusicCopyFavorite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyFavorite)
            {
                MusicCopyFavorite.enabled = value;
            }
        }
    }

    public string MusicCopyFavorite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyFavorite)
            {
                return MusicCopyFavorite.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyFavorite)
            {
                MusicCopyFavorite.spriteName = value;
            }
        }
    }

    public bool MusicCopyFavoriteEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyFavoriteEvent)
            {
                MusicCopyFavoriteEvent.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyFavoriteEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyFavoriteEvent)
            {
                MusicCopyFavoriteEvent.enabled = value;
            }
        }
    }

    public bool MusicCopyGrade_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyGrade && MusicCopyGrade.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyGrade)
            {
                MusicCopyGrade.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyGrade_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyGrade && MusicCopyGrade.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyGrade)
            {
                MusicCopyGrade.enabled = value;
            }
        }
    }

    public string MusicCopyGrade_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyGrade)
            {
                return MusicCopyGrade.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyGrade)
            {
                MusicCopyGrade.text = value;
            }
        }
    }

    public int MusicCopyGrade_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyGrade)
            {
                return MusicCopyGrade.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyGrade)
            {
                MusicCopyGrade.MsgId = value;
            }
        }
    }

    public bool MusicCopyInfoBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyInfoBack && MusicCopyInfoBack.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyInfoBack)
            {
                MusicCopyInfoBack.SetActive(value);
            }
        }
    }

    public bool MusicCopyLoading_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyLoading && MusicCopyLoading.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyLoading)
            {
                MusicCopyLoading.SetActive(value);
            }
        }
    }

    public bool MusicCopyMusicBPM_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyMusicBPM && MusicCopyMusicBPM.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicBPM)
            {
                MusicCopyMusicBPM.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyMusicBPM_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyMusicBPM && MusicCopyMusicBPM.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicBPM)
            {
                MusicCopyMusicBPM.enabled = value;
            }
        }
    }

    public string MusicCopyMusicBPM_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyMusicBPM)
            {
                return MusicCopyMusicBPM.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicBPM)
            {
                MusicCopyMusicBPM.text = value;
            }
        }
    }

    public int MusicCopyMusicBPM_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyMusicBPM)
            {
                return MusicCopyMusicBPM.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicBPM)
            {
                MusicCopyMusicBPM.MsgId = value;
            }
        }
    }

    public bool MusicCopyMusicName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyMusicName && MusicCopyMusicName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicName)
            {
                MusicCopyMusicName.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyMusicName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyMusicName && MusicCopyMusicName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicName)
            {
                MusicCopyMusicName.enabled = value;
            }
        }
    }

    public string MusicCopyMusicName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyMusicName)
            {
                return MusicCopyMusicName.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicName)
            {
                MusicCopyMusicName.text = value;
            }
        }
    }

    public int MusicCopyMusicName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyMusicName)
            {
                return MusicCopyMusicName.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyMusicName)
            {
                MusicCopyMusicName.MsgId = value;
            }
        }
    }

    public bool MusicCopyTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyTag && MusicCopyTag.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyTag)
            {
                MusicCopyTag.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicCopyTag_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicCopyTag && MusicCopyTag.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyTag)
            {
                MusicCopyTag.enabled = value;
            }
        }
    }

    public string MusicCopyTag_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicCopyTag)
            {
                return MusicCopyTag.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicCopyTag)
            {
                MusicCopyTag.spriteName = value;
            }
        }
    }

    public bool MusicSelectBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicSelectBack && MusicSelectBack.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicSelectBack)
            {
                MusicSelectBack.gameObject.SetActive(value);
            }
        }
    }

    public bool MusicSelectBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MusicSelectBack && MusicSelectBack.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicSelectBack)
            {
                MusicSelectBack.enabled = value;
            }
        }
    }

    public string MusicSelectBack_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MusicSelectBack)
            {
                return MusicSelectBack.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MusicSelectBack)
            {
                MusicSelectBack.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Fetched from the DynamicUI singleton on every access, so each check in SetMusicData,
    /// SetRandomData and SetGrade sees the selection UI as it is at that moment.
    /// </summary>
    private GUISelMusic TheUI
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return DynamicUI.GetInstance().SelectMusciUI;
        }
    }

    /// <summary>
    /// Entry point for a row. It returns at once on a null root; otherwise it binds widgets through
    /// Init, then writes song data when a record is given and the random entry when the record is
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitCtrl(GameObject ObjRoot, SelectMusicUIData UIData, MusicListTabLine _MusicData, EMusicType eType)
    {
        if (ObjRoot == null)
        {
            return;
        }
        Init(ObjRoot);
        if (_MusicData != null)
        {
            SetMusicData(_MusicData, eType);
        }
        else
        {
            SetRandomData(UIData);
        }
    }

    /// <summary>
    /// Shows or hides the whole row root. MusicCopy_Active does the same, while this method keeps
    /// the call short for the binders below.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetActive(bool bActive)
    {
        if (null != MusicCopy)
        {
            MusicCopy.SetActive(bActive);
        }
    }

    /// <summary>
    /// Names the root with a zero-padded index so that sorting by name follows list order: index 7
    /// gives "0007MusicCopy" and index 42 gives "0042MusicCopy". The padding keeps name order equal
    /// to numeric order only from 0 to 9999.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIndexNameForGridSort(int iIndex)
    {
        // The name is rewritten only when the index changes or the name lacks its prefix (a new
        // row's first index 0), which avoids renaming the GameObject on every refresh.
        if (m_iListindex == iIndex && MusicCopy.name == iIndex.ToString("D4") + "MusicCopy")
        {
            return;
        }
        // The index is stored even when MusicCopy turns out to be null, so GetListIndex reflects
        // the last call.
        m_iListindex = iIndex;
        if (null != MusicCopy)
        {
            MusicCopy.name = iIndex.ToString("D4") + "MusicCopy";
        }
    }

    /// <summary>
    /// Writes one song into the row. Download state, favorite, tag, grade, name and BPM are
    /// refreshed on every call, while the cover is reloaded only when its key changes. The event
    /// objects also receive the record, and the row takes the selection if its song is the one
    /// being chosen.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMusicData(MusicListTabLine _MusicData, EMusicType eType)
    {
        // Nothing is written when there is no record or no root, so the row keeps its previous
        // contents and flags.
        if (_MusicData == null || null == MusicCopy)
        {
            return;
        }
        m_MusicData = _MusicData;
        // Both flags are cleared before any widget is touched, so a later ClearToInit or Destroy
        // treats the row as a loaded song.
        m_bIsInitState = false;
        m_bRandomMusic = false;
        EScoreRank musicBestRank = SelectMuscMgr.Instance.GetMusicBestRank(m_MusicData.M_wId);
        EMusicTag eType2 = SelectMuscMgr.Instance.GetMusciTag(eType, m_MusicData);
        bool flag = false;
        float downloadProgress = AssetDownloader.GetInstance().GetDownloadProgress(m_MusicData.M_PrefabsName);
        // The download tag is shown only when the song is neither stored locally nor being
        // downloaded (a progress below 0). A file that exists locally suppresses the tag even when
        // progress is negative.
        if (!AssetDownloader.GetInstance().IsFileExistLocal(m_MusicData.M_PrefabsName, EAssetType.ASSET_MUSIC) && downloadProgress < 0f)
        {
            flag = true;
        }
        SetActive(bActive: true);
        // Order matters here. VisDownLoadGroup resets the progress display to 1 or 0, so
        // SetDownLoadProgress must run after it to show the real value. With progress 0.35, the
        // group is shown, the fill becomes 0.65 and the label reads "35%". With progress -1, the
        // group is hidden, the value is clamped to 0, the fill is 1 and the label reads "0%".
        VisDownLoadGroup(downloadProgress >= 0f);
        SetDownLoadProgress(Mathf.Max(downloadProgress, 0f));
        VisDownLoadTag(flag);
        // SetFavorite always activates the heart, which undoes the hiding done by SetRandomData on
        // a row that is being reused.
        SetFavorite(SelectMuscMgr.Instance.IsFavoriteMusic(m_MusicData.M_wId));
        SetType(eType2);
        SetGrade(musicBestRank);
        MusicCopyMusicName_Text = m_MusicData.M_szName;
        // The BPM label is the localized SELECT_MUSIC_BPM message followed directly by the
        // record's display BPM string, with no separator added here.
        MusicCopyMusicBPM_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SELECT_MUSIC_BPM) + m_MusicData.M_szDisplayBPM;
        // When a row is rebound to the song it already shows, the cover key matches, so no reload
        // happens and no loading indicator appears.
        if (null != MusicCopyCover && m_MusicData.M_szCover != m_LoadCoverName)
        {
            // The previously held cover is released first, so each row holds at most one cover key
            // in MusicCoverLoader at a time.
            if (!string.IsNullOrEmpty(m_LoadCoverName))
            {
                MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, MusicCopyCover);
            }
            m_LoadCoverName = m_MusicData.M_szCover;
            // The loading indicator shows only while a load runs; CoverLoadedCallback hides it.
            VisLoadingGroup(bVis: true);
            MusicCoverLoader.Instance.LoadCover(m_LoadCoverName, MusicCopyCover, CoverLoadedCallback, null);
        }
        // Each event object is handed this row's record, so whatever it triggers works on the song
        // shown. The download event is updated only here, never by SetRandomData.
        if (null != MusicCopyEvent)
        {
            MusicCopyEvent.SetProgramParam1(m_MusicData);
        }
        if (null != MusicCopyFavoriteEvent)
        {
            MusicCopyFavoriteEvent.SetProgramParam1(m_MusicData);
        }
        if (null != MusicCopyDownloadEvent)
        {
            MusicCopyDownloadEvent.SetProgramParam1(m_MusicData);
        }
        // The selection is restored only while the screen is in the SelectTarget state, a song
        // (not the random entry) is chosen, and its id equals this row's id. Every link in the
        // chain is checked for null first.
        if (TheUI != null && TheUI.tempState != null && TheUI.tempState.curSelData != null && TheUI.tempState.state == SelectMusicState.SelectTarget && !TheUI.tempState.selectedRandMusic && _MusicData.M_wId == TheUI.tempState.curSelData.M_wId)
        {
            TheUI.SelectedObject = MusicCopyClickObject;
        }
        // The info backdrop shows for song rows. SetRandomData hides it, so it must be turned back
        // on here.
        MusicCopyInfoBack_Active = true;
    }

    /// <summary>
    /// Gives the row the random-entry look. Song-specific widgets are hidden or blanked, and the
    /// cover shares the textures of UIData.RandMusicCover, which is not loaded through
    /// MusicCoverLoader. It does nothing if UIData is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRandomData(SelectMusicUIData UIData)
    {
        if (UIData == null)
        {
            return;
        }
        SetActive(bActive: true);
        m_bIsInitState = false;
        // Setting this flag tells Destroy and ClearToInit to null the borrowed cover textures
        // rather than expect a loader key for them.
        m_bRandomMusic = true;
        MusicCopyFavorite_Active = false;
        MusicCopyMusicBPM_Text = string.Empty;
        // Both the info backdrop and the loading indicator are hidden, because no cover load is
        // started for the random entry.
        MusicCopyInfoBack_Active = false;
        VisLoadingGroup(bVis: false);
        // With bVis false, VisDownLoadGroup already sets the progress to 0, so the explicit
        // SetDownLoadProgress(0f) after it leaves the fill at 1 and the label at "0%".
        VisDownLoadGroup(bVis: false);
        SetDownLoadProgress(0f);
        VisDownLoadTag(bVis: false);
        SetType(EMusicTag.None);
        SetGrade(EScoreRank.EScoreRank_NONE);
        // Both the texture and its alpha texture are copied, so the random cover draws the same
        // way as the template. If either object is missing, the previous cover stays.
        if (null != UIData.RandMusicCover && null != MusicCopyCover)
        {
            MusicCopyCover.mainTexture = UIData.RandMusicCover.mainTexture;
            MusicCopyCover.mainTextureAlpha = UIData.RandMusicCover.mainTextureAlpha;
        }
        MusicCopyMusicName_Text = string.Empty;
        // The click event gets a null record, which is how the random entry differs from a song
        // for whatever handles the event. The favorite event keeps whatever record it had before.
        if (null != MusicCopyEvent)
        {
            MusicCopyEvent.SetProgramParam1(null);
        }
        // In the Default state the random entry becomes the selected object. Unlike SetMusicData,
        // tempState is used here without a null check.
        if (TheUI != null && TheUI.tempState.state == SelectMusicState.Default)
        {
            TheUI.SelectedObject = MusicCopyClickObject;
        }
    }

    /// <summary>
    /// Tears the row down in a set order. Borrowed random textures are dropped, the loaded cover is
    /// released through MusicCoverLoader while MusicCopyCover still refers to the live widget, and
    /// only then is the root destroyed. Destroying first would make the getter return the fallback,
    /// and DeleteCover would receive the wrong texture object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        // The random-entry textures belong to SelectMusicUIData, so they are only dereferenced
        // here and never handed to the cover loader.
        if (m_bRandomMusic)
        {
            if (null != MusicCopyCover)
            {
                MusicCopyCover.mainTexture = null;
                MusicCopyCover.mainTextureAlpha = null;
            }
        }
        if (!string.IsNullOrEmpty(m_LoadCoverName))
        {
            MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, MusicCopyCover);
            // The key is cleared right after release, so a second Destroy or a later ClearToInit
            // does not release it again.
            m_LoadCoverName = string.Empty;
        }
        Delete();
    }

    /// <summary>
    /// Puts the row into a blank waiting state: the cover is released, the name and BPM are
    /// cleared, the loading indicator is shown, and the download widgets are hidden. A second call
    /// returns at once until SetMusicData or SetRandomData clears the flag. Grade, tag and event
    /// records are left as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearToInit()
    {
        if (m_bIsInitState)
        {
            return;
        }
        // Same texture handling as in Destroy. A random row's borrowed textures are nulled here
        // and not sent to DeleteCover.
        if (m_bRandomMusic && null != MusicCopyCover)
        {
            MusicCopyCover.mainTexture = null;
            MusicCopyCover.mainTextureAlpha = null;
        }
        if (!string.IsNullOrEmpty(m_LoadCoverName))
        {
            MusicCoverLoader.Instance.DeleteCover(m_LoadCoverName, MusicCopyCover);
            m_LoadCoverName = string.Empty;
        }
        m_bIsInitState = true;
        m_bRandomMusic = false;
        MusicCopyMusicName_Text = string.Empty;
        MusicCopyMusicBPM_Text = string.Empty;
        // The loading indicator stays on until the next SetMusicData starts a cover load and its
        // callback hides it, or until SetRandomData hides it.
        VisLoadingGroup(bVis: true);
        VisDownLoadGroup(bVis: false);
        VisDownLoadTag(bVis: false);
        // SetFavorite(false) leaves the heart visible in gray rather than hiding it.
        SetFavorite(bFavorite: false);
    }

    /// <summary>
    /// Expects fProgress as a fraction from 0 to 1. The filled sprite shows what remains, while the
    /// label shows what is done.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetDownLoadProgress(float fProgress)
    {
        // For example, 0.25 gives a fill of 0.75, and 1 gives a fill of 0, so the sprite empties
        // as the download advances.
        MusicCopyDownProgress_fillAmount = 1f - fProgress;
        // The percentage is truncated, not rounded: 0.999 shows "99%" and 0.5 shows "50%".
        MusicCopyDownLabel_Text = ((int)(fProgress * 100f)).ToString() + "%";
    }

    /// <summary>
    /// Always activates the heart, then picks the colored sprite for a favorite and the gray one
    /// otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFavorite(bool bFavorite)
    {
        MusicCopyFavorite_Active = true;
        MusicCopyFavorite_spriteName = ((!bFavorite) ? "Common-HeartGray" : "Common-HeartColor");
    }

    /// <summary>
    /// Only EMusicTag.New shows the tag, with the new-tag sprite. Hot and every other value hide
    /// it, so Hot has no visual of its own in this row.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetType(EMusicTag eType)
    {
        if (eType == EMusicTag.Hot)
        {
            MusicCopyTag_Active = false;
        }
        else if (eType == EMusicTag.New)
        {
            MusicCopyTag_Active = true;
            MusicCopyTag_spriteName = "Common-TagNew001";
        }
        else
        {
            MusicCopyTag_Active = false;
        }
    }

    /// <summary>
    /// Styles the row's grade label by copying a per-rank template label from the selection UI. If
    /// the UI instance is null, the method returns and the label keeps its last value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetGrade(EScoreRank eRank)
    {
        UILabel uILabel = null;
        if (TheUI == null)
        {
            return;
        }
        uILabel = TheUI.GetGradeCopyLabel(eRank);
        if (null != uILabel)
        {
            // CopyTo is given the lazily fetched MusicCopyGrade, so a row without a grade export
            // copies onto the fallback label.
            uILabel.CopyTo(MusicCopyGrade);
        }
        else
        {
            // If there is no template for the rank (for example, no play yet), the text is cleared
            // instead of showing an earlier song's grade.
            MusicCopyGrade_Text = string.Empty;
        }
    }

    /// <summary>
    /// The loading indicator has a single writer path. SetMusicData shows it when a cover load
    /// starts, and CoverLoadedCallback hides it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VisLoadingGroup(bool bVis)
    {
        MusicCopyLoading_Active = bVis;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VisDownLoadTag(bool bVis)
    {
        MusicCopyDownTag_Active = bVis;
    }

    /// <summary>
    /// Besides toggling the group, this resets the progress display to a default. Callers that know
    /// the real progress must call SetDownLoadProgress afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VisDownLoadGroup(bool bVis)
    {
        // A visible group is reset to 1, which shows an empty fill and "100%". A hidden group is
        // reset to 0, which shows a full fill and "0%".
        if (bVis)
        {
            SetDownLoadProgress(1f);
        }
        else
        {
            SetDownLoadProgress(0f);
        }
        MusicCopyDownGroup_Active = bVis;
    }

    /// <summary>
    /// Passed to MusicCoverLoader.LoadCover in SetMusicData. It only hides the loading indicator
    /// and does not check which cover key finished.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CoverLoadedCallback()
    {
        VisLoadingGroup(bVis: false);
    }

    /// <summary>
    /// Returns the last record given to SetMusicData, or null if none was given. Random and reset
    /// rows keep returning the earlier record.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MusicListTabLine GetMusicData()
    {
        return m_MusicData;
    }

    /// <summary>
    /// Returns string.Empty instead of null when no record was ever bound, so it can be compared
    /// directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetMusicPrefabName()
    {
        if (m_MusicData != null)
        {
            return m_MusicData.M_PrefabsName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns the index from the last SetIndexNameForGridSort call, or 0 before any call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetListIndex()
    {
        return m_iListindex;
    }

    /// <summary>
    /// True after ClearToInit until the next SetMusicData or SetRandomData. It starts false, even
    /// though a fresh row holds nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsInitState()
    {
        return m_bIsInitState;
    }

    /// <summary>
    /// True from SetRandomData until SetMusicData or ClearToInit runs. Destroy reads this flag but
    /// does not reset it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsRandomMusic()
    {
        return m_bRandomMusic;
    }
}
