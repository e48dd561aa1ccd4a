//UIAutoAlignRoot.cs
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("UIExpand/UIAuto Align Root")]
public class UIAutoAlignRoot : MonoBehaviour
{
    /// <summary>
    /// Cast to int and used as an index into ManualHeights and ManualWidths, so its integer value
    /// must stay within their five entries.
    /// </summary>
    public UIAutoAlign.AlignResolution m_AlignMode;
    /// <summary>
    /// Compared against m_AlignMode in edit mode to spot an inspector change; it is not serialized
    /// and starts at the enum's zero value, so a nonzero saved mode counts as a change on the first
    /// edit-mode Update.
    /// </summary>
    [System.NonSerialized]
    private UIAutoAlign.AlignResolution m_LastAlignMode;

    /// <summary>
    /// Screen size stored as long side and short side, shared by every root; zero forces the first
    /// play-mode UpdateAlign to recompute the mode.
    /// </summary>
    [System.NonSerialized]
    private static int m_iSaveScreenW = 0;
    [System.NonSerialized]
    private static int m_iSaveScreenH = 0;
    /// <summary>
    /// Cached result of GetMatchAlignIndex; -1 means it has not been computed yet.
    /// </summary>
    [System.NonSerialized]
    private static int m_iMatchIndex = -1;
    [System.NonSerialized]
    private static bool m_bPerfectMatch = false;

    /// <summary>
    /// ManualHeights, ManualWidths and ScreenRates are parallel arrays indexed by align mode, e.g.
    /// mode 2 is a 1136x640 root with rate 1.7777.
    /// </summary>
    public static int[] ManualHeights =
    { 640, 768, 640, 640, 640 };

    public static int[] ManualWidths = 
    { 960, 1024, 1136, 1024, 1066 };

    public static float[] ScreenRates = 
    { 1.50f, 1.3333f, 1.7777f, 1.6f, 1.666f };

    private static UIAutoAlign.AlignResolution m_EditorInitAlignMode = UIAutoAlign.AlignResolution.RES_3P2;
    public static UIAutoAlign.AlignResolution EditorInitAlignMode
    {
        get { return UIAutoAlignRoot.m_EditorInitAlignMode; }
        set { UIAutoAlignRoot.m_EditorInitAlignMode = value; }
    }
    public static int CurrentScreenWidth
    {
        get { return UIAutoAlignRoot.m_iSaveScreenW; }
        set { UIAutoAlignRoot.m_iSaveScreenW = value; }
    }
    public static int CurrentScreenHeight
    {
        get { return UIAutoAlignRoot.m_iSaveScreenH; }
        set { UIAutoAlignRoot.m_iSaveScreenH = value; }
    }

    public static bool PerfectMatchAlign
    {
        get { return UIAutoAlignRoot.m_bPerfectMatch; }
    }

    public static int GetMatchAlignIndex()
    {
        return UIAutoAlignRoot.GetMatchAlignIndex(false);
    }

    public static int GetMatchAlignIndex(bool bForceRecal)
    {
        if (UIAutoAlignRoot.m_iMatchIndex < 0 || bForceRecal)
        {
            int idx, i;
            // Uses the raw Screen width and height, not the long/short pair that UpdateAlign
            // saves.
            float fRate = Screen.width / (float)Screen.height;
            const float delta = 0.03f;
            // The rates are reordered into ascending order, and aligns maps each sorted position
            // back to its index in ScreenRates.
            float[] rates = { ScreenRates[1], ScreenRates[0], ScreenRates[3], ScreenRates[4], ScreenRates[2] };
            int[] aligns = { 1, 0, 3, 4, 2 };
            idx = 0;
            UIAutoAlignRoot.m_bPerfectMatch = false;
            // The first rate within 0.03 wins as a perfect match; otherwise idx ends on the
            // largest rate below fRate, or stays 0 (4:3) if the screen is narrower than all of
            // them. Example: 1.55 passes 1.3333 and 1.5 without matching, so idx 1 maps to mode 0;
            // 2.0 passes all five, so idx 4 maps to mode 2.
            for (i = 0; i < 5; i++)
            {
                if (Mathf.Abs(fRate - rates[i]) < delta)
                {
                    idx = i;
                    UIAutoAlignRoot.m_bPerfectMatch = true;
                    break;
                }
                if (fRate > rates[i])
                {
                    UIAutoAlignRoot.m_bPerfectMatch = false;
                    idx = i;
                }
            }
            UIAutoAlignRoot.m_iMatchIndex = aligns[idx];
        }
        return UIAutoAlignRoot.m_iMatchIndex;
    }

    void Start()
    {
        // In edit mode UpdateAlign returns early, so the mode stays as set in the inspector; the
        // UIRoot found by the name "UI Root (2D)" then gets that mode's height.
        UpdateAlign();
        if (Application.isEditor)
        {
            if (!Application.isPlaying)
            {
                int iRootHeight = this.GetRootHeight();
                GameObject obj = GameObject.Find("UI Root (2D)");
                if (null != obj)
                {
                    UIRoot oRootUI = obj.GetComponent<UIRoot>();
                    if (null != oRootUI)
                    {
                        oRootUI.manualHeight = iRootHeight;
                    }
                }
            }
        }
    }
    void Update()
    {
        this.UpdateAlign();
        if (Application.isEditor)
        {
            if (!Application.isPlaying)
            {
                // Only when the inspector mode changes are the UIRoot height and the child
                // UIAutoAlign positions refreshed.
                if (m_LastAlignMode != this.m_AlignMode)
                {
                    m_LastAlignMode = this.m_AlignMode;

                    //update slider
                    int iRootHeight = this.GetRootHeight();
                    GameObject obj = GameObject.Find("UI Root (2D)");
                    if (null != obj)
                    {
                        UIRoot oRootUI = obj.GetComponent<UIRoot>();
                        if (null != oRootUI)
                        {
                            oRootUI.manualHeight = iRootHeight;
                        }
                    }
                    this.UpdateAlignByMode();
                }

                // Keeps the static editor mode equal to this root's mode, so UIAutoAlignDoRecord
                // records data for the mode being edited.
                m_EditorInitAlignMode = this.m_AlignMode;
            }
        }
    }

    private void UpdateAlignByMode()
    {
        UIAutoAlign[] arrayAttacks = this.gameObject.GetComponentsInChildren<UIAutoAlign>();

        foreach (UIAutoAlign oAttack in arrayAttacks)
        {
            oAttack.UpdateAlignByMode(this.m_AlignMode);
        }
    }

    private void UpdateAlign()
    {
        // The raw Screen values are compared with the stored long/short pair, so the mode is
        // recomputed whenever they differ.
        if (Screen.height != m_iSaveScreenH || Screen.width != m_iSaveScreenW)
        {
            // In edit mode this returns before saving the size, so the screen never overrides the
            // mode chosen in the inspector.
            if (Application.isEditor && !Application.isPlaying)
            {
                return;
            }
            m_iSaveScreenW = Mathf.Max(Screen.width, Screen.height);
            m_iSaveScreenH = Mathf.Min(Screen.width, Screen.height);

            // Forces a fresh match, because the cached index would still hold the previous
            // screen's result.
            this.m_AlignMode = (UIAutoAlign.AlignResolution)GetMatchAlignIndex(true);
        }
    } 	

    public int GetRootHeight()
    {
        return UIAutoAlignRoot.ManualHeights[(int)m_AlignMode];
    }

    public int GetRootWidth()
    {
        return UIAutoAlignRoot.ManualWidths[(int)m_AlignMode];
    }

    // Root units of one cell of the 64 x 40 design grid, averaged over both sides: 16 on a 1024x640 root.
    public float GetAverageDisplayGridWidth()
    {
        return (GetRootWidth() / 64f + GetRootHeight() / 40f) * 0.5f;
    }

    /// <summary>
    /// Multiplies by screen pixels per root unit: with a 640 root height and a 1280-pixel screen,
    /// 100 root units give 200 pixels.
    /// </summary>
    public float Root2ScreenH(float rootHValue)
    {
        float fNowPer = Screen.height / (float)this.GetRootHeight();
        return fNowPer * rootHValue;
    }

    public float Root2ScreenW(float rootWValue)
    {
        float fNowPer = Screen.width / (float)this.GetRootWidth();
        return fNowPer * rootWValue;
    }

    public Vector2 Root2Screen(Vector2 rootVec)
    {
        rootVec.x = Root2ScreenW(rootVec.x);
        rootVec.y = Root2ScreenH(rootVec.y);
        return rootVec;
    }

    /// <summary>
    /// Inverse of Root2ScreenH: with a 640 root height and a 1280-pixel screen, 200 pixels give 100
    /// root units.
    /// </summary>
    public float Screen2RootH(float screenHValue)
    {
        float fRootPer = this.GetRootHeight() / (float)Screen.height;
        return fRootPer * screenHValue;
    }

    public float Screen2RootW(float screenWValue)
    {
        float fRootPer = this.GetRootWidth() / (float)Screen.width;
        return fRootPer * screenWValue;
    }

    public Vector2 Screen2Root(Vector2 screenVec)
    {
        screenVec.x = Screen2RootW(screenVec.x);
        screenVec.y = Screen2RootH(screenVec.y);
        return screenVec;
    }
}
