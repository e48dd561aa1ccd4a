/*
 * Binds the named parts of an activity preview UI to typed fields and wraps them with null-guarded
 * helpers that show, hide, enable and animate them. Init walks every UIProgramData under a root
 * and compares each export entry's VariableName with the stored name strings. Component parts bind
 * through a cast of the exported UIComponent, while plain parts bind the GameObject that carries
 * the UIProgramData. Each getter falls back to DefaultUIData.GetDefaultObject while its field is
 * null and caches the result, so the helpers act on that fallback rather than failing. A getter
 * read before Init caches the fallback, and Init later replaces it only for the names it finds.
 */
using UnityEngine;

public class ActivityPreview_UIData
{
    public GameObject ObjectRoot = null;
    /// <summary>
    /// Each *_Name string is the key Init compares with UIExportData.VariableName, and the field
    /// after it holds whatever that entry bound.
    /// </summary>
    private string ActivityPreviewTex_Name = "ActivityPreviewTex";
    private UITexture _ActivityPreviewTex = null;
    private string BottomObj_Name = "BottomObj";
    private GameObject _BottomObj = null;
    private string LeftObj_Name = "LeftObj";
    private GameObject _LeftObj = null;
    private string mainShowUI_Name = "mainShowUI";
    private GameObject _mainShowUI = null;
    private string mainUIWeb_Name = "mainUIWeb";
    private GameObject _mainUIWeb = null;
    private string MainWebUI_Name = "MainWebUI";
    private UIAnimation _MainWebUI = null;
    private string RightObj_Name = "RightObj";
    private GameObject _RightObj = null;
    private string TopObj_Name = "TopObj";
    private GameObject _TopObj = null;
    private string webPageSizeObj_Name = "";
    private GameObject _webPageSizeObj = null;

    public UITexture ActivityPreviewTex
    {
        get
        {
            // The default UITexture is used when Init bound nothing, for example when the exported
            // UIComponent was not a UITexture and the as-cast gave null. The fallback is stored in
            // the field, so later reads reuse it without another lookup.
            if (null == _ActivityPreviewTex)
            {
                _ActivityPreviewTex = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _ActivityPreviewTex;
        }
    }

    public GameObject BottomObj
    {
        get
        {
            // Same lazy fallback, but plain GameObject parts use the untyped default object.
            if (null == _BottomObj)
            {
                _BottomObj = DefaultUIData.GetDefaultObject();
            }

            return _BottomObj;
        }
    }

    public GameObject LeftObj
    {
        get
        {
            if (null == _LeftObj)
            {
                _LeftObj = DefaultUIData.GetDefaultObject();
            }

            return _LeftObj;
        }
    }

    public GameObject mainShowUI
    {
        get
        {
            if (null == _mainShowUI)
            {
                _mainShowUI = DefaultUIData.GetDefaultObject();
            }

            return _mainShowUI;
        }
    }

    public GameObject mainUIWeb
    {
        get
        {
            if (null == _mainUIWeb)
            {
                _mainUIWeb = DefaultUIData.GetDefaultObject();
            }

            return _mainUIWeb;
        }
    }

    public UIAnimation MainWebUI
    {
        get
        {
            // The typed default UIAnimation keeps the Play wrappers below working on an object
            // even when the prefab exported no MainWebUI.
            if (null == _MainWebUI)
            {
                _MainWebUI = DefaultUIData.GetDefaultObject<UIAnimation>();
            }

            return _MainWebUI;
        }
    }

    public GameObject RightObj
    {
        get
        {
            if (null == _RightObj)
            {
                _RightObj = DefaultUIData.GetDefaultObject();
            }

            return _RightObj;
        }
    }

    public GameObject TopObj
    {
        get
        {
            if (null == _TopObj)
            {
                _TopObj = DefaultUIData.GetDefaultObject();
            }

            return _TopObj;
        }
    }

    public GameObject webPageSizeObj
    {
        get
        {
            if (null == _webPageSizeObj)
            {
                _webPageSizeObj = DefaultUIData.GetDefaultObject();
            }

            return _webPageSizeObj;
        }
    }

    public void Init(GameObject InRoot)
    {
        // The root is stored even when it is null, so ObjectRoot always reflects the latest call.
        // A null root then returns before any field is touched, which leaves earlier bindings and
        // cached fallbacks in place.
        ObjectRoot = InRoot;

        if (null == InRoot)
        {
            return;
        }

        // Activating the root is a visible side effect of Init. The search below passes true, so
        // inactive descendants are found either way.
        InRoot.SetActive(true);

        UIProgramData[] datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == datas || datas.Length < 1)
        {
            return;
        }

        // Every export entry on every UIProgramData is checked. A later match for the same name
        // overwrites an earlier one, so if two entries are both named LeftObj, the one that comes
        // last in the returned array wins.
        for (int index = 0; index < datas.Length; ++index)
        {
            UIProgramData value = datas[index];
            if (null == value)
            {
                continue;
            }

            if (   null != value.ExportData
                && value.ExportData.Length > 0)
            {
                for (int exportIndex = 0; exportIndex < value.ExportData.Length; ++exportIndex)
                {
                    UIExportData data = value.ExportData[exportIndex];
                    if (null == data)
                    {
                        continue;
                    }

                    // The as-cast yields null on a type mismatch, and the getter then supplies the
                    // fallback on first read.
                    if (ActivityPreviewTex_Name == data.VariableName)
                    {
                        _ActivityPreviewTex = data.UIComponent as UITexture;
                    }
                    else if (BottomObj_Name == data.VariableName)
                    {
                        // Plain parts take the GameObject holding the UIProgramData, not
                        // data.UIComponent. Several names exported from one UIProgramData
                        // therefore all point at the same object.
                        _BottomObj = value.gameObject;
                    }
                    else if (LeftObj_Name == data.VariableName)
                    {
                        _LeftObj = value.gameObject;
                    }
                    else if (mainShowUI_Name == data.VariableName)
                    {
                        _mainShowUI = value.gameObject;
                    }
                    else if (mainUIWeb_Name == data.VariableName)
                    {
                        _mainUIWeb = value.gameObject;
                    }
                    else if (MainWebUI_Name == data.VariableName)
                    {
                        _MainWebUI = data.UIComponent as UIAnimation;
                    }
                    else if (RightObj_Name == data.VariableName)
                    {
                        _RightObj = value.gameObject;
                    }
                    else if (TopObj_Name == data.VariableName)
                    {
                        _TopObj = value.gameObject;
                    }
                    else if (webPageSizeObj_Name == data.VariableName)
                    {
                        _webPageSizeObj = value.gameObject;
                    }
                }
            }
        }
    }

    public bool ActivityPreviewTex_Active
    {
        // activeSelf is the object's own flag, so this can report true while a parent is hidden.
        // The null check also catches a destroyed texture, because Unity objects compare equal to
        // null once destroyed.
        get
        {
            return null != ActivityPreviewTex
                    && ActivityPreviewTex.gameObject.activeSelf;
        }
        set
        {
            if (null != ActivityPreviewTex)
            {
                ActivityPreviewTex.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This toggles only the component's rendering, while the GameObject and its children stay
    /// active, unlike ActivityPreviewTex_Active.
    /// </summary>
    public bool ActivityPreviewTex_enabled
    {
        get
        {
            return null != ActivityPreviewTex && ActivityPreviewTex.enabled;
        }

        set
        {
            if (null != ActivityPreviewTex)
            {
                ActivityPreviewTex.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads return null when no texture is available, and writes are dropped in that case.
    /// </summary>
    public Texture ActivityPreviewTex_mainTexture
    {
        get
        {
            if (null != ActivityPreviewTex)
            {
                return ActivityPreviewTex.mainTexture;
            }

            return null;
        }

        set
        {
            if (null != ActivityPreviewTex)
            {
                ActivityPreviewTex.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// This is the same pass-through pattern, applied to the separate alpha texture of the
    /// UITexture.
    /// </summary>
    public Texture ActivityPreviewTex_mainTextureAlpha
    {
        get
        {
            if (null != ActivityPreviewTex)
            {
                return ActivityPreviewTex.mainTextureAlpha;
            }

            return null;
        }

        set
        {
            if (null != ActivityPreviewTex)
            {
                ActivityPreviewTex.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// The GameObject parts from here on share one pattern: get returns false for a missing object,
    /// and set does nothing.
    /// </summary>
    public bool BottomObj_Active
    {
        get
        {
            return null != BottomObj
                    && BottomObj.activeSelf;
        }
        set
        {
            if (null != BottomObj)
            {
                BottomObj.SetActive(value);
            }
        }
    }

    public bool LeftObj_Active
    {
        get
        {
            return null != LeftObj
                    && LeftObj.activeSelf;
        }
        set
        {
            if (null != LeftObj)
            {
                LeftObj.SetActive(value);
            }
        }
    }

    public bool mainShowUI_Active
    {
        get
        {
            return null != mainShowUI
                    && mainShowUI.activeSelf;
        }
        set
        {
            if (null != mainShowUI)
            {
                mainShowUI.SetActive(value);
            }
        }
    }

    public bool mainUIWeb_Active
    {
        get
        {
            return null != mainUIWeb
                    && mainUIWeb.activeSelf;
        }
        set
        {
            if (null != mainUIWeb)
            {
                mainUIWeb.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This acts on the animation's GameObject, so hiding it also hides everything beneath that
    /// object.
    /// </summary>
    public bool MainWebUI_Active
    {
        get
        {
            return null != MainWebUI
                    && MainWebUI.gameObject.activeSelf;
        }

        set
        {
            if (null != MainWebUI)
            {
                MainWebUI.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the UIAnimation component leaves its GameObject visible.
    /// </summary>
    public bool MainWebUI_enabled
    {
        get
        {
            return null != MainWebUI
                    && MainWebUI.enabled;
        }

        set
        {
            if (null != MainWebUI)
            {
                MainWebUI.enabled = value;
            }
        }
    }

    /// <summary>
    /// The Play and PlaySprite wrappers pass their arguments unchanged to the matching UIAnimation
    /// overload, and do nothing when no animation is available.
    /// </summary>
    public void MainWebUI_Play(bool bForward)
    {
        if (null != MainWebUI)
        {
            MainWebUI.Play(bForward);
        }
    }
    public void MainWebUI_PlaySprite(bool bForward)
    {
        if (null != MainWebUI)
        {
            MainWebUI.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// This overload adds the finish-state flag and a delay, passed straight through to
    /// UIAnimation.Play.
    /// </summary>
    public void MainWebUI_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != MainWebUI)
        {
            MainWebUI.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// This overload also forwards bInitFromTo, in the same position as UIAnimation.Play expects
    /// it.
    /// </summary>
    public void MainWebUI_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != MainWebUI)
        {
            MainWebUI.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    public bool RightObj_Active
    {
        get
        {
            return null != RightObj
                    && RightObj.activeSelf;
        }
        set
        {
            if (null != RightObj)
            {
                RightObj.SetActive(value);
            }
        }
    }

    public bool TopObj_Active
    {
        get
        {
            return null != TopObj
                    && TopObj.activeSelf;
        }
        set
        {
            if (null != TopObj)
            {
                TopObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The webPageSizeObj part follows the same guarded pattern as the other GameObject parts.
    /// </summary>
    public bool webPageSizeObj_Active
    {
        get
        {
            return null != webPageSizeObj
                    && webPageSizeObj.activeSelf;
        }
        set
        {
            if (null != webPageSizeObj)
            {
                webPageSizeObj.SetActive(value);
            }
        }
    }
}
